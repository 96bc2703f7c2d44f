/*
 * Internal callback signature taking only an integer id and returning nothing.
 */
namespace AudienceNetwork
{
    internal delegate void FBAdViewBridgeExternalCallback(int uniqueId);
}
