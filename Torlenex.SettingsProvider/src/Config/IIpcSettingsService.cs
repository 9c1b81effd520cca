namespace Torlenex.SettingsProvider.Config
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Web;
    using Torlenex.SettingHelper;

    /// <summary>
    /// Settings service contract for core functionality
    /// </summary>
    [ServiceContract(Namespace = "http://settings-provider.example")]
    public interface IIpcSettingsService : IDisposable
    {
        /// <summary>
        /// Get a cetting object by its name
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "v1/GetAsBin", BodyStyle = WebMessageBodyStyle.Wrapped, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        byte[] GetSettingBinary(string section, byte scope, bool isHostSpecifiec, string name, string description, byte[] defaultValue, Version version);

        /// <summary>
        /// Get a cetting object by its name
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "v1/GetAsString", BodyStyle = WebMessageBodyStyle.Wrapped, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        string GetSettingString(string section, byte scope, bool isHostSpecifiec, string name, string description, string defaultValue, Version version);

        /// <summary>
        /// Set a cetting object by its name
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "v1/SetAsString", BodyStyle = WebMessageBodyStyle.Wrapped, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        void SetSettingString(string section, byte scope, bool isHostSpecifiec, string name, string description, string data, Version version);

        /// <summary>
        /// Set a cetting object by its name
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "v1/SetAsBin", BodyStyle = WebMessageBodyStyle.Wrapped, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        void SetSettingBinary(string section, byte scope, bool isHostSpecifiec, string name, string description, byte[] data, Version version);

        /// <summary>
        /// Get a cetting objects by its name
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "v1/GetAsBinCollection", BodyStyle = WebMessageBodyStyle.Wrapped, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        BinarySettingsObject[] GetSettingsBinary(string section, BinarySettingsObject[] data, Version version);

        /// <summary>
        /// Get a cetting objects by its name
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "v1/GetAsStringCollection", BodyStyle = WebMessageBodyStyle.Wrapped, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        StringSettingsObject[] GetSettingsString(string section, StringSettingsObject[] data, Version version);

        /// <summary>
        /// Set cetting objects by their names
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "v1/SetAsStringCollection", BodyStyle = WebMessageBodyStyle.Wrapped, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        void SetSettingsString(string section, StringSettingsObject[] data, Version version);

        /// <summary>
        /// Set cetting objects by their names
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "v1/SetAsBinCollection", BodyStyle = WebMessageBodyStyle.Wrapped, RequestFormat = WebMessageFormat.Json, ResponseFormat = WebMessageFormat.Json)]
        void SetSettingsBinary(string section, BinarySettingsObject[] data, Version version);
    }
}
