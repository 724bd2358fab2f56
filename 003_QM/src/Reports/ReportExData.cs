/*
 * Carries a report layout path and the DataSet that ReportForm binds to.
 */
using System.Data;
namespace QM.Reports
{
    public class ReportExData
    {
        public string ReportPath { get; set; }
        public System.Data.DataSet MeetingDataSet { get; set; }
    }
}
