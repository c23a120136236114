/*
 * Outcome codes for an activation attempt, numbered 0 to 4 in order. Success is 0, so a
 * default-initialized value reads as Success.
 */
namespace App.Activation
{
    public enum ActivationResult
    {
        Success,
        Failed,
        Expired,
        Blocked,
        Unknown
    }
}
