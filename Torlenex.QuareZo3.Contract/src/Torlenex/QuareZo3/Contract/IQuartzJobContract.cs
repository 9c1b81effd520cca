/*
 * Add-in contract for a named, grouped job that executes on serialized context bytes and returns
 * bytes.
 */
using System.AddIn.Contract;
using System.AddIn.Pipeline;

namespace Torlenex.QuareZo3.Contract
{
    [AddInContract]
    public interface IQuartzJobContract : IContract
    {
        string JobName { get; }
        string JobGroup { get; }

        bool Enabled { get; }
        bool IsRunning { get; set; }
        byte[] Execute(byte[] ctxData);
        void Reload();
    }
}
