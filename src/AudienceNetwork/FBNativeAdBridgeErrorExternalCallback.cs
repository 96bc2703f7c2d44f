/*
 * Internal callback signature taking an integer id plus an error string.
 */
namespace AudienceNetwork
{
    internal delegate void FBNativeAdBridgeErrorExternalCallback(int uniqueId, string error);
}
