/*
 * Workflow queue result whose bound object is an IArtikel, exposed as ArticleObject alongside the
 * generic ObjectData.
 */
using System.ComponentModel.DataAnnotations;
using Torlenex.JTLWawi.Modell.Workflow.Features;

namespace Torlenex.JTLWawi.Modell.Workflow.Features
{
    public interface IProductWorkflowQueueResult : IWorkflowQueueResult
    {
        /// <summary>
        /// Artikel
        /// </summary>
        IArtikel ArticleObject { get; }
    }
}
