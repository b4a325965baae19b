/*
 * Game states where UNKONWN is -1, so COUNT_DOWN starts at 0.
 */
namespace lanlera
{
	public enum eGameState
	{
		UNKONWN = -1,
		COUNT_DOWN,
		PLAY,
		FINISHED
	}
}
