namespace Assets.Scripts.Methods
{
    [global::System.Serializable]
    public class JEConditionGroup
    {
        public JEConditionBase[] conditions = new JEConditionBase[0];

        public bool Evaluate(JENPCBase npc, JEReactionInfo info)
        {
            for (int i = 0; i < conditions.Length; i++)
            {
                if (!conditions[i].Evaluate(npc))
                    return false;
                if (conditions[i].returnInfo == null)
                    continue;
                for (int t = 0; t < conditions[i].returnInfo.targets.size; t++)
                    info.targets.Add(conditions[i].returnInfo.targets[t]);
            }
            return true;
        }
    }
}
