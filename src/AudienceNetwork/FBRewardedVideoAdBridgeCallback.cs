/*
 * Public callback signature with no parameters and no return value.
 */
namespace AudienceNetwork
{
    public delegate void FBRewardedVideoAdBridgeCallback();
}
