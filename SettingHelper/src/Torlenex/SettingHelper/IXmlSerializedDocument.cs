namespace Torlenex.SettingHelper
{
    /// <summary>
    /// An object whose whole state lives in one XML element; <see cref="XmlData"/> is that element
    /// as text, which is what the containers store.
    /// </summary>
    public interface IXmlSerializedDocument
    {
        string XmlData { get; }
    }
}
