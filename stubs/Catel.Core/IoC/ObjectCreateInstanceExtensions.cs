// Small working replacement for Catel.Core, written from the callers: creating an object through the
// type factory of the calling object's resolver, with the given constructor arguments first.
namespace Catel.IoC
{
    public static class ObjectCreateInstanceExtensions
    {
        public static T CreateInstance<T>(this object obj, params object[] parameters)
            => obj.GetTypeFactory().CreateInstanceWithParametersAndAutoCompletion<T>(parameters);
    }
}
