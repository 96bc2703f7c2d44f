/*
 * Internal callback signature taking an integer id plus an error string.
 */
namespace AudienceNetwork
{
    internal delegate void FBInterstitialAdBridgeErrorExternalCallback(int uniqueId, string error);
}
