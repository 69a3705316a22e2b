// Stand-in for the game's sound, which Unity's audio plays: a sound is printed by name.
using System;

namespace StaRTS.Audio
{
	public class AudioManager
	{
		public void PlayAudio(string name)
		{
			Console.WriteLine("[sound] " + name);
		}
	}
}
