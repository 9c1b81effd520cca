/*
 * Converts between objects and positional value arrays, either filling an existing instance or
 * creating one.
 */
namespace SharedJtlWawiDb1_0.Ef;

internal interface IDataSerializationHandler
{
    int Count { get; }
    void Deserialize<T>(T @object, object[] values);
    void Serialize<T>(T @object, object[] values);
    T Deserialize<T>(object[] values) where T : new();
}
