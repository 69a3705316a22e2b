/*
 * State contract with an enter hook and an exit hook that is passed the next state.
 */
namespace StaRTS.Utils.State
{
	public interface IState
	{
		void OnEnter();

		void OnExit(IState nextState);
	}
}
