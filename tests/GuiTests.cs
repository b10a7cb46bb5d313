using Assets.Scripts.GUI.NGUI;
using UnityEngine;
using Xunit;

public class GuiTests
{
	[Fact]
	public void ItemBinderRegistersAndHidesItselfOrThrowsWithoutLabel()
	{
		Assert.Throws<UnityException>(() => new GameObject("broken slot").AddComponent<JEGUIItemBinder>());

		GameObject slot = new GameObject("slot");
		slot.SetActive(false);
		JEGUIItemBinder binder = slot.AddComponent<JEGUIItemBinder>();
		binder.itemNbrLabel = slot.AddComponent<UILabel>();
		binder.itemButtonSelection = slot.AddComponent<ButtonClicked>();
		slot.SetActive(true);
		Assert.Contains(binder, GlobalStatistics.consumeBinders);
		Assert.False(slot.activeSelf);
	}

	[Fact]
	public void CameraManagerGivesItsObjects()
	{
		GameObject rig = new GameObject("rig");
		JECameraManager manager = rig.AddComponent<JECameraManager>();
		manager.gameCamera = rig.AddComponent<Camera>();
		manager.uiCamera = new GameObject("ui").AddComponent<Camera>();
		manager.guiAnchor = new GameObject("anchor");
		Assert.Same(manager.gameCamera, JECameraManager.GameCamera);
		Assert.Same(manager.uiCamera, JECameraManager.UICamera);
		Assert.Same(manager.guiAnchor, JECameraManager.GUIAnchor);
	}

	[Fact]
	public void BackButtonNotifiesAndStepsBackAMenu()
	{
		GameObject main = new GameObject("main"), options = new GameObject("options");
		main.SetActive(false);
		JEGUIButtonManager manager = new GameObject("menus").AddComponent<JEGUIButtonManager>();
		manager.menus.AddRange(new[] { main, options });
		GameObject button = new GameObject("back");
		JEBackButton back = button.AddComponent<JEBackButton>();
		JEBackButton sender = null;
		back.OnFullButtonClick = clicked => sender = clicked;

		button.SendMessage("OnClick");
		Assert.Same(back, sender);
		Assert.True(main.activeSelf);
		Assert.False(options.activeSelf);

		button.SendMessage("OnClick");
		Assert.True(main.activeSelf);
		Assert.Single(manager.menus);
	}

	[Fact]
	public void MusicCheckboxTogglesMusicAndTrackVolume()
	{
		NGUITools.musicVolume = 1;
		GameObject track = new GameObject("track 1");
		AudioSource source = track.AddComponent<AudioSource>();
		track.AddComponent<JESoundClipFade>();
		GameObject box = new GameObject("music");
		JEMusicCheckbox checkbox = box.AddComponent<JEMusicCheckbox>();
		checkbox.checkSprite = box.AddComponent<UISprite>();
		box.SendMessage("Start");

		box.SendMessage("OnClick");
		Assert.Equal(0, NGUITools.musicVolume);
		Assert.False(checkbox.checkSprite.enabled);
		Assert.Equal(0, source.volume);

		box.SendMessage("OnClick");
		Assert.Equal(0.35f, NGUITools.musicVolume);
		Assert.True(checkbox.checkSprite.enabled);
		Assert.Equal(0.35f, source.volume);
	}

	[Fact]
	public void SoundCheckboxShowsCurrentVolumeAndToggles()
	{
		NGUITools.soundVolume = 0;
		GameObject box = new GameObject("sound");
		box.SetActive(false);
		JESoundCheckbox checkbox = box.AddComponent<JESoundCheckbox>();
		checkbox.checkSprite = box.AddComponent<UISprite>();
		box.SetActive(true);
		Assert.False(checkbox.checkSprite.enabled);

		box.SendMessage("OnClick");
		Assert.Equal(0.5f, NGUITools.soundVolume);
		Assert.True(checkbox.checkSprite.enabled);

		box.SendMessage("OnClick");
		Assert.Equal(0, NGUITools.soundVolume);
		Assert.False(checkbox.checkSprite.enabled);
	}

	[Fact]
	public void DropSurfacePlacesItemPrefabAndIgnoresOthers()
	{
		GameObject surface = new GameObject("surface");
		surface.AddComponent<JEDragDropSurface>().rotatePlacedObject = true;
		GameObject hand = new GameObject("hand"), dragged = new GameObject("dragged");
		dragged.transform.SetParent(hand.transform);
		dragged.AddComponent<JEDragDropItem>().prefab = new GameObject("chair");
		UICamera.lastHit = new RaycastHit { point = new Vector3(1, 2, 3), normal = new Vector3(0, 0, 1) };

		surface.SendMessage("OnDrop", new GameObject("label"));
		Assert.Equal(0, surface.transform.childCount);

		surface.SendMessage("OnDrop", dragged);
		Transform placed = surface.transform.GetChild(0);
		Assert.Equal("chair", placed.gameObject.name);
		Assert.Equal(3, placed.position.z);
		Assert.Equal(0.7071f, placed.rotation.x, 4);
		Assert.Null(dragged.transform.parent);
	}

	[Fact]
	public void TextManagerInstanceLivesWithItsObject()
	{
		GameObject chat = new GameObject("chat");
		JETextManager manager = chat.AddComponent<JETextManager>();
		Assert.Same(manager, JETextManager.instance);
		Object.Destroy(chat);
		Assert.Null(JETextManager.instance);
	}
}
