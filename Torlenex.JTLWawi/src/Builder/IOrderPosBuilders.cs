namespace Torlenex.JTLWawi.Builder
{
    /// <summary>
    /// Builder einer regulären Auftragsposition (manuell oder auf einem Artikel beruhend).
    /// </summary>
    public interface IOrderPosBuilder : IArticleBasedPosBuilder<IOrderPosBuilder>
    {
    }

    /// <summary>
    /// Builder einer automatischen Position, deren Artikel beim Anlegen bereits feststeht.
    /// </summary>
    public interface IAutomaticOrderPosBuilder : IPosBuilder<IAutomaticOrderPosBuilder>
    {
    }

    /// <summary>
    /// Builder einer Komponente einer Stücklistenposition.
    /// </summary>
    public interface IBomOrderPosComponentBuilder : IArticleBasedPosBuilder<IBomOrderPosComponentBuilder>
    {
    }
}
