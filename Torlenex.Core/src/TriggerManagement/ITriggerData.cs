/*
 * Add returns ITriggerData, so IConvertible values can be added in a chain.
 */
using System;
namespace Torlenex.Core.TriggerManagement
{
    public interface ITriggerData
    {
        ITriggerData Add<T>(string key, T data) where T : IConvertible;
    }
}
