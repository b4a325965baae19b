/// <summary>
/// Three fish kinds, numbered 0 to 2 in declaration order.
/// </summary>
public enum FishTypes
{
    Fish0, Fish1, Fish2
}
