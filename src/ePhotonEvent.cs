/// <summary>
/// Three event codes, numbered 0 to 2 starting with GameStart.
/// </summary>
enum ePhotonEvent
{
	GameStart = 0,
	EarnSlave,
	SpawnPlayer
}
