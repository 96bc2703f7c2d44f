/*
 * Three placement choices numbered 0 to 2; CUSTOM is the default value.
 */
namespace AudienceNetwork
{
    public enum AdPosition
    {
        CUSTOM,
        TOP,
        BOTTOM
    }
}
