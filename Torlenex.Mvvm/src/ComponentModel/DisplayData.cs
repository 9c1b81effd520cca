namespace Torlenex.Mvvm.ComponentModel
{
    /// <summary>Where a display text was found.</summary>
    public enum HitType
    {
        Unknown,
        DisplayName,
        DisplayAttribute
    }

    /// <summary>The display texts of a type, member or enum value.</summary>
    public struct DisplayData
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string GroupName { get; set; }

        public string ShortName { get; set; }

        public string Prompt { get; set; }

        public int Order { get; set; }

        public HitType Tag { get; set; }
    }
}
