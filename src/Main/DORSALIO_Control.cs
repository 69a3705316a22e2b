/*
 * Sets up the game's services when the scene behaviour wakes, then refreshes the HUD's newspaper
 * red point.
 */
using StaRTS.Audio;
using StaRTS.Externals.AdColony;
using StaRTS.Externals.EnvironmentManager;
using StaRTS.Externals.Manimal;
using StaRTS.Main.Controllers;
using StaRTS.Main.Models.Player;
using StaRTS.Main.Utils;
using StaRTS.Main.Utils.Events;
using StaRTS.Utils.Core;
using UnityEngine;

namespace StaRTS.Main
{
	/// <summary>
	/// The scene's behaviour that Unity wakes: it sets up the services and hosts coroutines.
	/// </summary>
	public class DORSALIO_Control : MonoBehaviour
	{
		public static DORSALIO_Control sIns;

		private void Awake()
		{
			DORSALIO_Control.sIns = this;
			// Order matters because later services read earlier ones through Service.Get; for
			// example, AdColonyController registers with EventManager.
			Service.Set(new EventManager());
			Service.Set(new Lang());
			Service.Set<IDataController>(new StaticDataController());
			Service.Set(new CurrentPlayer());
			Service.Set(new ServerPlayerPrefs());
			Service.Set(new EnvironmentController());
			Service.Set(new ServerAPI());
			Service.Set(new AudioManager());
			Service.Set(new AdColonyController());
			Service.Set(new ScreenController());
			Service.Set(new UXController());
			// This runs last because it reads the prefs, the clock offset, the faction and the
			// newspaper data set above.
			Service.Get<UXController>().HUD.UpdateNewsRedPoint();
		}
	}
}
