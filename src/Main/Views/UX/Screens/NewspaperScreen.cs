/*
 * Shows a news screen whose entries come from the data controller, kept only if CanShow passes for
 * the current server time, timezone offset and player faction, then sorted by SortOrder.
 * OnScreenLoaded builds one thumbnail checkbox per entry and fills a main panel for the starting
 * entry. Selecting a thumbnail goes through OnThumbSelected and OnItemSelected to SetMainPanel,
 * which chooses a one-button or two-button layout. Each action button carries its entry as Tag and
 * ends in HandleActionButton, which runs the action, reports it and closes the screen. The set of
 * viewed uids is read from a delimiter-joined server preference on load and grows as entries are
 * shown. It is written back and queued to the server in OnDestroyElement, which then refreshes the
 * HUD news indicator.
 */
using StaRTS.Audio;
using StaRTS.Externals.EnvironmentManager;
using StaRTS.Externals.Manimal;
using StaRTS.Main.Controllers;
using StaRTS.Main.Models;
using StaRTS.Main.Models.Commands.Player;
using StaRTS.Main.Models.Player;
using StaRTS.Main.Models.ValueObjects;
using StaRTS.Main.Utils;
using StaRTS.Main.Utils.Events;
using StaRTS.Main.Views.UX.Elements;
using StaRTS.Utils.Core;
using StaRTS.Externals.AdColony;
using StaRTS.Externals.Tapjoy;
using System;
using System.Collections;
using System.Collections.Generic;

namespace StaRTS.Main.Views.UX.Screens
{
  public class NewspaperScreen : ClosableScreen
  {
    /// <summary>
    /// Element names passed to GetElement and GetSubElement; the Alt names belong to the two-button
    /// layout that SetMainPanel uses when an entry has a secondary action.
    /// </summary>
    private const string TITLE_LABEL = "LabelTitle";
    private const string ITEM_LIST = "GridNews";
    private const string ITEM_TEMPLATE = "NewsItem";
    private const string ITEM_IMAGE = "NewsImageLarge";
    private const string ITEM_PANEL_NEWS = "PanelNews";
    private const string ITEM_BUTTON = "BtnAction";
    private const string ITEM_BUTTON_TEXT = "LabelBtnAction";
    private const string ITEM_TITLE_TEXT = "LabelNextChapterIntro";
    private const string ITEM_DESC_TEXT = "LabelNextChapter";
    private const string THUMB_LIST = "GridThumbs";
    private const string THUMB_ITEM = "ThumbItem";
    private const string THUMB_IMAGE = "NewsImageThumb";
    private const string THUMB_TEXT = "LabelThumbText";
    private const string THUMB_SEEN_SPRITE = "SpriteIcoViewed";
    private const string NEWSPAPER_TEXT_GROUP = "NewsTextContainer";
    private const string ITEM_BUTTON_LEFT = "BtnActionAlt1";
    private const string ITEM_BUTTON_LEFT_TEXT = "LabelBtnActionAlt1";
    private const string ITEM_BUTTON_RIGHT = "BtnActionAlt2";
    private const string ITEM_BUTTON_RIGHT_TEXT = "LabelBtnActionAlt2";
    private const string ITEM_TITLE_TEXT_ALT = "LabelNextChapterIntroAlt";
    private const string ITEM_DESC_TEXT_ALT = "LabelNextChapterAlt";
    private const string NEWSPAPER_TEXT_GROUP_ALT = "NewsTextContainerAlt";
    private const string NEWSPAPER_ASSETS_FOLDER = "images/newspaper";
    /// <summary>
    /// Each stored uid is followed by this character, so splitting "a|b|" yields "a", "b" and an
    /// empty piece, which the load loop skips.
    /// </summary>
    public const char NEWSPAPER_PREFS_DELIMITER = '|';
    /// <summary>
    /// Showable entries in sort order; each thumb's Tag is an index into this list, so the list
    /// must not be reordered once the thumbs are built.
    /// </summary>
    private List<NewspaperEntryVO> entries;
    private UXGrid thumbGrid;
    /// <summary>
    /// Maps a uid to its viewed flag; only keys whose value is true are persisted, and HaveSeen
    /// reads the same map.
    /// </summary>
    private Dictionary<string, bool> viewedEntries;
    /// <summary>
    /// Uid to preselect and scroll to; when null, the first sorted entry is used.
    /// </summary>
    private string startingUid;
    /// <summary>
    /// Entry currently on the main panel; OnItemSelected compares against it by reference to ignore
    /// a repeat selection.
    /// </summary>
    private NewspaperEntryVO selectedItem;

    public NewspaperScreen(string scrollToNewspaperEntryVOUid)
      : base("gui_newspaper")
    {
      this.viewedEntries = new Dictionary<string, bool>();
      this.startingUid = scrollToNewspaperEntryVOUid;
    }

    protected override void OnScreenLoaded()
    {
      this.InitButtons();
      this.GetElement<UXLabel>(TITLE_LABEL).Text = this.lang.Get("NEWSPAPER_TITLE");
      this.entries = new List<NewspaperEntryVO>();
      IDataController dataController = Service.Get<IDataController>();
      // The same time, offset and faction are used to filter every entry, so the list is fixed for
      // the life of the screen.
      int time = (int) ServerTime.Time;
      int timezoneOffsetSeconds = Service.Get<EnvironmentController>().GetTimezoneOffsetSeconds();
      FactionType factionType = Service.Get<CurrentPlayer>().Faction;
      foreach (NewspaperEntryVO entry in dataController.GetAll<NewspaperEntryVO>())
      {
        if (entry.CanShow(time, timezoneOffsetSeconds, factionType))
          this.entries.Add(entry);
      }
      // Ascending by SortOrder; List.Sort is not stable, so entries with equal SortOrder have no
      // guaranteed relative order.
      this.entries.Sort(new Comparison<NewspaperEntryVO>(NewspaperScreen.CompareNewsPaperEntries));
      string[] viewedUids = Service.Get<ServerPlayerPrefs>().GetPref(ServerPref.NewspaperArticlesViewed).Split(NEWSPAPER_PREFS_DELIMITER);
      for (int index = 0; index < viewedUids.Length; ++index)
      {
        // Skips the empty trailing piece and adds a uid stored twice only once, since
        // Dictionary.Add would throw on a duplicate key.
        if (!string.IsNullOrEmpty(viewedUids[index]) && !this.viewedEntries.ContainsKey(viewedUids[index]))
          this.viewedEntries.Add(viewedUids[index], true);
      }
      // With no showable entries startingUid stays null, nothing matches, and no main panel is
      // set.
      if (this.startingUid == null && this.entries.Count > 0)
        this.startingUid = this.entries[0].Uid;
      int selectedIndex = 0;
      UXCheckbox selectedThumb = null;
      this.thumbGrid = this.GetElement<UXGrid>(THUMB_LIST);
      this.thumbGrid.SetTemplateItem(THUMB_ITEM);
      for (int i = 0; i < this.entries.Count; ++i)
      {
        NewspaperEntryVO entry = this.entries[i];
        // The "thumb" suffix keeps the clone id apart from the entry uid; the same id is needed to
        // find the thumb's sub-elements.
        string itemUid = entry.Uid + "thumb";
        UXCheckbox thumb = (UXCheckbox) this.thumbGrid.CloneTemplateItem(itemUid);
        // Stores the list index that OnThumbSelected reads back to pick the entry.
        thumb.Tag = i;
        thumb.OnSelected = new UXCheckboxSelectedDelegate(this.OnThumbSelected);
        thumb.Selected = false;
        this.thumbGrid.GetSubElement<UXTexture>(itemUid, THUMB_IMAGE).LoadTexture(entry.ThumbnailName);
        UXLabel thumbLabel = this.thumbGrid.GetSubElement<UXLabel>(itemUid, THUMB_TEXT);
        thumbLabel.Text = !string.IsNullOrEmpty(entry.ThumbnailText) ? this.lang.Get(entry.ThumbnailText) : string.Empty;
        this.thumbGrid.AddItem(thumb, i);
        // If the requested uid is not among the showable entries, no thumb matches and selectedIndex
        // stays 0, so the first entry's panel is shown without its thumb selected and without
        // being marked viewed.
        if (entry.Uid == this.startingUid)
        {
          selectedThumb = thumb;
          selectedIndex = i;
          this.selectedItem = entry;
          // The starting entry is marked viewed even when ShowNewspaper is false, unlike a later
          // selection in OnItemSelected.
          if (!this.viewedEntries.ContainsKey(entry.Uid))
            this.viewedEntries.Add(entry.Uid, true);
        }
      }
      if (this.entries.Count > 0)
      {
        // selectedItem already holds this entry, so if setting Selected raises OnThumbSelected,
        // OnItemSelected returns early and the panel is not set twice.
        if (selectedThumb != null)
          selectedThumb.Selected = true;
        this.SetMainPanel(selectedIndex);
      }
      this.thumbGrid.RepositionItems();
      // Scroll runs on an outside coroutine host, because the screen itself does not start
      // coroutines here.
      DORSALIO_Control.sIns.StartCoroutine(this.Scroll(selectedIndex));
    }

    private IEnumerator Scroll(int scrollTo)
    {
      // Waits one frame, then repositions the grid again and scrolls to the selected index, which
      // is 0 when no entry matched.
      yield return null;
      this.thumbGrid.RepositionItems();
      this.thumbGrid.ScrollToItem(scrollTo);
    }

    private void OnThumbSelected(UXCheckbox checkbox, bool selected)
    {
      // Deselection events return without sound or any change to the panel.
      if (!selected)
        return;
      Service.Get<AudioManager>().PlayAudio("sfx_button_squad_select");
      this.OnItemSelected((int) checkbox.Tag);
    }

    private void OnItemSelected(int index)
    {
      NewspaperEntryVO entry = this.entries[index];
      if (entry == this.selectedItem)
        return;
      // Entries with ShowNewspaper false still change the panel, but they are neither marked
      // viewed nor reported.
      if (entry.ShowNewspaper)
      {
        if (this.viewedEntries.ContainsKey(entry.Uid))
          this.viewedEntries[entry.Uid] = true;
        else
          this.viewedEntries.Add(entry.Uid, true);
        Service.Get<EventManager>().SendEvent(EventId.NewspaperItemSelected, entry.ImageName);
      }
      this.SetMainPanel(index);
      this.selectedItem = entry;
    }

    private void SetMainPanel(int index)
    {
      NewspaperEntryVO entry = this.entries[index];
      UXTexture image = this.GetElement<UXTexture>(ITEM_IMAGE);
      image.Visible = true;
      image.LoadTexture(entry.ImageName);
      // For example, an entry with Action Store and SecondaryAction Nothing gets the single-button
      // layout with the Store button, while an entry with both actions set hides that button and
      // shows the left and right pair.
      bool hasSecondaryAction = entry.SecondaryAction != NewspaperAction.Nothing;
      UXLabel titleLabel;
      UXLabel descLabel;
      UXButton actionButton = this.GetElement<UXButton>(ITEM_BUTTON);
      if (hasSecondaryAction)
      {
        titleLabel = this.GetElement<UXLabel>(ITEM_TITLE_TEXT_ALT);
        descLabel = this.GetElement<UXLabel>(ITEM_DESC_TEXT_ALT);
        this.GetElement<UXElement>(NEWSPAPER_TEXT_GROUP_ALT).Visible = true;
        this.GetElement<UXElement>(NEWSPAPER_TEXT_GROUP).Visible = false;
        actionButton.Visible = false;
        UXButton leftButton = this.GetElement<UXButton>(ITEM_BUTTON_LEFT);
        this.GetElement<UXLabel>(ITEM_BUTTON_LEFT_TEXT).Text = this.lang.Get(entry.ActionText);
        // The button objects are reused for every selection, so Tag and OnClicked are assigned
        // each time and replace those of the previous entry.
        leftButton.Tag = entry;
        leftButton.OnClicked = new UXButtonClickedDelegate(this.OnActionButtonClicked);
        leftButton.Visible = true;
        UXButton rightButton = this.GetElement<UXButton>(ITEM_BUTTON_RIGHT);
        this.GetElement<UXLabel>(ITEM_BUTTON_RIGHT_TEXT).Text = this.lang.Get(entry.SecondaryActionText);
        rightButton.Tag = entry;
        rightButton.OnClicked = new UXButtonClickedDelegate(this.OnSecondaryActionButtonClicked);
        rightButton.Visible = true;
      }
      else
      {
        titleLabel = this.GetElement<UXLabel>(ITEM_TITLE_TEXT);
        descLabel = this.GetElement<UXLabel>(ITEM_DESC_TEXT);
        this.GetElement<UXElement>(NEWSPAPER_TEXT_GROUP).Visible = true;
        this.GetElement<UXElement>(NEWSPAPER_TEXT_GROUP_ALT).Visible = false;
        UXButton leftButton = this.GetElement<UXButton>(ITEM_BUTTON_LEFT);
        UXButton rightButton = this.GetElement<UXButton>(ITEM_BUTTON_RIGHT);
        leftButton.Visible = false;
        rightButton.Visible = false;
        // With no action at all, the single button is hidden as well and the panel shows only the
        // image and text.
        if (entry.Action != NewspaperAction.Nothing)
        {
          this.GetElement<UXLabel>(ITEM_BUTTON_TEXT).Text = this.lang.Get(entry.ActionText);
          actionButton.Tag = entry;
          actionButton.OnClicked = new UXButtonClickedDelegate(this.OnActionButtonClicked);
          actionButton.Visible = true;
        }
        else
          actionButton.Visible = false;
      }
      // An empty or null key clears the label, so text from the previously shown entry does not
      // carry over.
      if (!string.IsNullOrEmpty(entry.TitleText))
        titleLabel.Text = this.lang.Get(entry.TitleText);
      else
        titleLabel.Text = string.Empty;
      if (!string.IsNullOrEmpty(entry.AdditionalText))
        descLabel.Text = this.lang.Get(entry.AdditionalText);
      else
        descLabel.Text = string.Empty;
    }

    /// <summary>
    /// Entries that do not use the newspaper always count as seen; other entries count as seen only
    /// when their uid is present with the value true.
    /// </summary>
    private bool HaveSeen(NewspaperEntryVO newspaperEntry)
    {
      if (!newspaperEntry.ShowNewspaper)
        return true;
      return this.viewedEntries.ContainsKey(newspaperEntry.Uid) && this.viewedEntries[newspaperEntry.Uid];
    }

    /// <summary>
    /// Campaign and Tournament open the planet view only when no PlanetDetailsScreen is open, and
    /// Store adds a StoreScreen only when none is open. External opens ActionArgs as a URL, and
    /// Rate opens the app store page. Tapjoy and Adcolony set noInventory when they are
    /// unavailable. Any other action value does nothing, but still reports and closes.
    /// </summary>
    private void HandleActionButton(NewspaperEntryVO entry, NewspaperAction action)
    {
      ScreenController screenController = Service.Get<ScreenController>();
      bool noInventory = false;
      switch (action)
      {
        case NewspaperAction.Campaign:
        case NewspaperAction.Tournament:
          if (screenController.GetHighestLevelScreen<PlanetDetailsScreen>() == null)
          {
            Service.Get<UXController>().HUD.OpenPlanetViewScreen();
            break;
          }
          break;
        case NewspaperAction.Store:
          if (screenController.GetHighestLevelScreen<StoreScreen>() == null)
          {
            screenController.AddScreen(new StoreScreen());
            break;
          }
          break;
        case NewspaperAction.External:
          GameUtils.OpenURL(entry.ActionArgs);
          break;
        case NewspaperAction.Tapjoy:
          if (TapjoyManager.IsEnabled())
          {
            Service.Get<EventManager>().SendEvent(EventId.TapjoyOfferWallSelect, "tapjoy");
            TapjoyManager.Instance.ShowOffers();
            break;
          }
          noInventory = true;
          break;
        case NewspaperAction.Adcolony:
          if (GameConstants.ADCOLONY_ENABLED && Service.Get<AdColonyController>().IsVideoAvailable(AdColonyZone.Store))
          {
            Service.Get<EventManager>().SendEvent(EventId.AdColonyOpen, "newspaper");
            break;
          }
          noInventory = true;
          break;
        case NewspaperAction.Rate:
          GameUtils.TryAndOpenAppropriateStorePage();
          break;
      }
      // The alert is shown before Close, so it stays up after the newspaper goes away.
      if (noInventory)
        AlertScreen.ShowModal(false, this.lang.Get("offers_noinventory_title"), this.lang.Get("offers_noinventory_desc"), null, null);
      // Reports the entry whose button was pressed, the entry on display.
      Service.Get<EventManager>().SendEvent(EventId.NewspaperItemSelected, entry.ImageName);
      // Passing null makes Close also send the "close" event, so a button press reports the entry
      // and then "close".
      this.Close(null);
    }

    private void OnSecondaryActionButtonClicked(UXButton button)
    {
      NewspaperEntryVO entry = (NewspaperEntryVO) button.Tag;
      this.HandleActionButton(entry, entry.SecondaryAction);
    }

    private void OnActionButtonClicked(UXButton button)
    {
      NewspaperEntryVO entry = (NewspaperEntryVO) button.Tag;
      this.HandleActionButton(entry, entry.Action);
    }

    /// <summary>
    /// Builds the preference string from flags that are true; for example, {a:true, b:true} becomes
    /// "a|b|", in dictionary enumeration order. The preference is set before SetPrefsCommand is
    /// queued, and the HUD red point is refreshed after base teardown.
    /// </summary>
    public override void OnDestroyElement()
    {
      string viewedUids = string.Empty;
      foreach (KeyValuePair<string, bool> viewedEntry in this.viewedEntries)
      {
        if (viewedEntry.Value)
          viewedUids = viewedUids + viewedEntry.Key + NEWSPAPER_PREFS_DELIMITER;
      }
      Service.Get<ServerPlayerPrefs>().SetPref(ServerPref.NewspaperArticlesViewed, viewedUids);
      Service.Get<ServerAPI>().Enqueue(new SetPrefsCommand(false));
      base.OnDestroyElement();
      Service.Get<UXController>().HUD.UpdateNewsRedPoint();
    }

    /// <summary>
    /// Only a null result sends the "close" event; the action handlers pass null, so they send it
    /// too.
    /// </summary>
    public override void Close(object modalResult)
    {
      base.Close(modalResult);
      if (modalResult != null)
        return;
      Service.Get<EventManager>().SendEvent(EventId.NewspaperItemSelected, "close");
    }

    /// <summary>
    /// A negative result places a before b; for example, SortOrder 3 against 5 gives -2.
    /// </summary>
    private static int CompareNewsPaperEntries(NewspaperEntryVO a, NewspaperEntryVO b)
    {
      return a.SortOrder == b.SortOrder ? 0 : a.SortOrder - b.SortOrder;
    }
  }
}
