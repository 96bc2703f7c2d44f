/*
 * Internal callback signature taking an integer id plus an error string.
 */
namespace AudienceNetwork
{
    internal delegate void FBAdViewBridgeErrorExternalCallback(int uniqueId, string error);
}
