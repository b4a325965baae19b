/// <summary>
/// Two model kinds, where Zombie is 0 and people is 1.
/// </summary>
public enum ModelType
{
	Zombie,
    people
}
