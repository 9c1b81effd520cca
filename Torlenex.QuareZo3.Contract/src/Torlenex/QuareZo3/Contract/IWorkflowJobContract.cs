/*
 * Add-in workflow job contract: CanBeExecuted tests context, message and format byte, returning a
 * receive context through out.
 */
using System.AddIn.Contract;
using System.AddIn.Pipeline;

namespace Torlenex.QuareZo3.Contract
{
    [AddInContract]
    public interface IWorkflowJobContract : IContract
    {
        string JobName { get; }

        string JobGroup { get; }

        bool Enabled { get; }

        byte[] Execute(byte[] ctxData, string message, byte messageFormat);
        bool CanBeExecuted(byte[] context, out byte[] receiveContext, string message, byte messageFormat);
        void Reload();
    }
}
