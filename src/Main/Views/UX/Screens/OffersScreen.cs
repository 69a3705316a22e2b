/*
 * Shows a small dialog with two choices: the right button opens the Tapjoy offer wall, and the
 * gold-styled left button asks AdColony for a store video. The constructor is private, so
 * ShowModal is the only way to open the screen. OnScreenLoaded fills the title, body and image,
 * wires the buttons through InitButtons and hides the parts of the shared dialog layout this
 * screen does not use. Each button press reports its event and closes the dialog.
 */
using StaRTS.Audio;
using StaRTS.Externals.AdColony;
using StaRTS.Externals.Tapjoy;
using StaRTS.Main.Controllers;
using StaRTS.Main.Models;
using StaRTS.Main.Utils;
using StaRTS.Main.Utils.Events;
using StaRTS.Main.Views.UX.Elements;
using StaRTS.Utils.Core;

namespace StaRTS.Main.Views.UX.Screens
{
  public class OffersScreen : ClosableScreen
  {
    private const string LABEL_OFFERS_TITLE = "LabelTitle";
    private const string LABEL_OFFERS_BODY = "LabelBodyWImage";
    private const string TEXTURE_OFFERS_IMAGE = "TextureImage";
    private const string BUTTON_OFFERS_LEFT = "BtnSecondary";
    private const string BTN_SPRITE_OFFERS_LEFT = "SpriteBkgSecondary";
    private const string BTN_LABEL_OFFERS_LEFT = "LabelBtnSecondary";
    private const string BUTTON_OFFERS_RIGHT = "BtnPrimary_2option";
    private const string BTN_LABEL_OFFERS_RIGHT = "LabelBtnPrimary_2option";
    private const string BUTTON_IMAGE_GOLD = "BtnGold";
    private const string LABEL_DESC_BIG = "LabelBody";
    private const string UI_SINGLE_BUTTON = "1option";
    private const string OPTION_PAY = "2optionPay";
    private const string COST_REQUIREMENT = "Requirement";
    private const string BUTTON_SKIP = "BtnSkip";
    private const string OFFERS_TITLE = "offers_title";
    private const string OFFERS_DESC = "offers_desc";
    private const string OFFERS_TEXTURE = "JawaCrystals_alert";
    private const string OFFERS_RIGHTBUTTON = "offers_tapjoy_btn";
    private const string OFFERS_LEFTBUTTON = "offers_adcolony_btn";

    private OffersScreen()
      : base("gui_dialog_small")
    {
    }

    public static void ShowModal() => Service.Get<ScreenController>().AddScreen(new OffersScreen());

    /// <summary>
    /// Handlers are added with +=, so each call to InitButtons attaches one more handler to each
    /// button; the base call comes after this screen's own wiring.
    /// </summary>
    protected override void InitButtons()
    {
      this.GetElement<UXButton>(BUTTON_OFFERS_RIGHT).OnClicked += new UXButtonClickedDelegate(this.OnTapJoyButtonPress);
      this.GetElement<UXLabel>(BTN_LABEL_OFFERS_RIGHT).Text = this.lang.Get(OFFERS_RIGHTBUTTON);
      this.GetElement<UXSprite>(BTN_SPRITE_OFFERS_LEFT).SpriteName = BUTTON_IMAGE_GOLD;
      this.GetElement<UXButton>(BUTTON_OFFERS_LEFT).OnClicked += new UXButtonClickedDelegate(this.OnAdColonyButtonPress);
      this.GetElement<UXLabel>(BTN_LABEL_OFFERS_LEFT).Text = this.lang.Get(OFFERS_LEFTBUTTON);
      base.InitButtons();
    }

    protected override void OnScreenLoaded()
    {
      this.GetElement<UXLabel>(LABEL_OFFERS_TITLE).Text = this.lang.Get(OFFERS_TITLE);
      this.GetElement<UXLabel>(LABEL_OFFERS_BODY).Text = this.lang.Get(OFFERS_DESC);
      this.GetElement<UXTexture>(TEXTURE_OFFERS_IMAGE).LoadTexture(OFFERS_TEXTURE);
      this.InitButtons();
      // The dialog layout is shared, so its single-button, pay, cost, skip and large-text parts
      // are hidden here.
      this.GetElement<UXLabel>(LABEL_DESC_BIG).Visible = false;
      this.GetElement<UXElement>(UI_SINGLE_BUTTON).Visible = false;
      this.GetElement<UXElement>(OPTION_PAY).Visible = false;
      this.GetElement<UXElement>(COST_REQUIREMENT).Visible = false;
      this.GetElement<UXElement>(BUTTON_SKIP).Visible = false;
    }

    public override void OnDestroyElement()
    {
      base.OnDestroyElement();
    }

    public override void Close(object modalResult) => base.Close(modalResult);

    /// <summary>
    /// Sends the offer-wall event with source "tapjoy" before showing the offers, then closes with
    /// a null result.
    /// </summary>
    public void OnTapJoyButtonPress(UXButton button)
    {
      Service.Get<EventManager>().SendEvent(EventId.TapjoyOfferWallSelect, "tapjoy");
      TapjoyManager.Instance.ShowOffers();
      this.Close(null);
    }

    /// <summary>
    /// When a store video is available, this sends AdColonyOpen with source "store"; otherwise it
    /// shows the no-inventory alert. The dialog closes in both cases.
    /// </summary>
    public void OnAdColonyButtonPress(UXButton button)
    {
      if (Service.Get<AdColonyController>().IsVideoAvailable(AdColonyZone.Store))
        Service.Get<EventManager>().SendEvent(EventId.AdColonyOpen, "store");
      else
        AlertScreen.ShowModal(false, this.lang.Get("offers_noinventory_title"), this.lang.Get("offers_noinventory_desc"), null, null);
      this.Close(null);
    }
  }
}
