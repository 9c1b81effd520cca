/*
 * Sales row that adds only a Period date to the shared base columns.
 */
namespace Torlenex.Projects.NetStock.Core.Models.CsvFiles
{
    using System;

    public class SalesIssuesPerMonthRequest : SalesIssuesBaseRequest
    {
        public DateTime Period { get; set; }
    }
}
