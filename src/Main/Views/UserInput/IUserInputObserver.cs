/*
 * Receives pointer press, drag and release by integer id with screen and ground positions, plus
 * scroll deltas, and each call returns an EatResponse.
 */
using StaRTS.Utils;
using UnityEngine;

namespace StaRTS.Main.Views.UserInput
{
	public interface IUserInputObserver
	{
		EatResponse OnPress(int id, GameObject target, Vector2 screenPosition, Vector3 groundPosition);

		EatResponse OnDrag(int id, GameObject target, Vector2 screenPosition, Vector3 groundPosition);

		EatResponse OnRelease(int id);

		EatResponse OnScroll(float delta, Vector2 screenPosition);
	}
}
