using System.Collections.Generic;

public class GlobalStatistics {

	public class JEItem {
		public enum UsageForm {
			Consume,
			Equip
		}

		public enum UsableItems {
			Medikit
		}
	}

	public class JELevel {
		public float completionTime;
	}

	public static JELevel CurrentLevel = new JELevel();

	public static List<JEGUIItemBinder> consumeBinders = new List<JEGUIItemBinder>();
	public static List<JEGUIItemBinder> equipBinders = new List<JEGUIItemBinder>();

	public static void RegisterBinder(JEItem.UsageForm usage, JEGUIItemBinder binder) {
		if(usage == JEItem.UsageForm.Consume)
			consumeBinders.Add(binder);
		else
			equipBinders.Add(binder);
	}
}
