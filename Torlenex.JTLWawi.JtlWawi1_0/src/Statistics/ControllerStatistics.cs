namespace Torlenex.JTLWawi.JtlWawi1_0.Statistics
{
    /// <summary>
    /// One statistics series of a service (as GetWarehouseManagementStatistics fills it): the
    /// series and service name, the time scale, and the distribution of the measured values.
    /// </summary>
    public class ControllerStatistics
    {
        public string Serie { get; set; }

        public string Name { get; set; }

        public string Scale { get; set; }

        public double Min { get; set; }

        public double Max { get; set; }

        public double Avg { get; set; }

        public double Median { get; set; }

        public double Percentile25 { get; set; }

        public double Percentile75 { get; set; }
    }
}
