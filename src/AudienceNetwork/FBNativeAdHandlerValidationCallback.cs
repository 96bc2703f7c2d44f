/*
 * Public callback signature that receives one bool success flag and returns nothing.
 */
namespace AudienceNetwork
{
    public delegate void FBNativeAdHandlerValidationCallback(bool success);
}
