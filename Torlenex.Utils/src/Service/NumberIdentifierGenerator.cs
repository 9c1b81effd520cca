using System;

namespace Torlenex.Utils.Service
{
    /// <summary>
    /// Hands out new number identifiers; registered under a tag (see UtilsModule.UseGuidNumberGenerator).
    /// </summary>
    public interface INumberIdentifierGenerator
    {
        string GenerateNumber();
    }

    /// <summary>
    /// Uses a new GUID as the number.
    /// </summary>
    public class GuidNumberIdentifierGenerator : INumberIdentifierGenerator
    {
        public string GenerateNumber() => Guid.NewGuid().ToString("N");
    }
}
