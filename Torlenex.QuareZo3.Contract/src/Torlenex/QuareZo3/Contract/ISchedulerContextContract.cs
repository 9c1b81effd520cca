/*
 * Context handed to scheduler jobs: settable trigger and job keys, plus byte values looked up by
 * key.
 */
using System;
using System.AddIn.Contract;

namespace Torlenex.QuareZo3.Contract
{
    public interface ISchedulerContextContract : IContract
    {
        string TriggerKeyName { get; set; }
        string TriggerKeyGroup { get; set; }
        string JobKeyName { get; set; }
        string JobKeyGroup { get; set; }
        byte[] GetValue(String key);
    }

}
