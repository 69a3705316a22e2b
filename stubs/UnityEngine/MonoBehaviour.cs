// Stand-in for the Unity engine's MonoBehaviour: coroutines, resumed once a frame by the host.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		private static readonly List<IEnumerator> waiting = new List<IEnumerator>();

		/// <summary>
		/// Runs the routine to its first yield at once; RunFrame resumes it.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
				waiting.Add(routine);
		}

		/// <summary>
		/// The host calls this once a frame: every waiting routine runs on to its next yield.
		/// </summary>
		public static void RunFrame()
		{
			IEnumerator[] routines = waiting.ToArray();
			waiting.Clear();
			foreach (IEnumerator routine in routines)
			{
				if (routine.MoveNext())
					waiting.Add(routine);
			}
		}
	}
}
