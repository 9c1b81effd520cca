/*
 * Contract for objects whose hooks can be switched off and back on.
 */
namespace SharedJtlWawiDb1_0.Ef;

public interface IHookableObject
{
    void EnableHooks();
    void DisableHooks();
}
