/*
 * Public callback signature that receives one error string and returns nothing.
 */
namespace AudienceNetwork
{
    public delegate void FBNativeAdBridgeErrorCallback(string error);
}
