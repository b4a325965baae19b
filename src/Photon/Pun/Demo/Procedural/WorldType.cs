/*
 * Three option enums whose members carry explicit integer values, such as WorldSize.Medium = 64,
 * rather than ordinals.
 */
namespace Photon.Pun.Demo.Procedural
{
    public enum WorldSize
    {
        Tiny = 16,
        Small = 32,
        Medium = 64,
        Large = 128
    }

    public enum WorldType
    {
        Flat = 4,
        Standard = 8,
        Mountain = 16
    }

    public enum ClusterSize
    {
        Small = 4,
        Medium = 16,
        Large = 64
    }
}
