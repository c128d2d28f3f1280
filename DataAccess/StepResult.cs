/*
 * Holds one optimization step's values for a fleet and writes them as a row of text in the shared
 * StepResult table of DataHandler.dsVGHG, together with the averages passed to Add and linked to
 * the matching Scenario row. Callers set the properties before calling Add, because Add reads them
 * when it is called. Remove deletes the first row that matches manufacturer, cycle, fleet type and
 * step.
 */
using System;

namespace DataAccess
{
    public class StepResult
    {
        string _fleetType;
        float _target;
        int _step;
        int _indexNo;
        float _Co2o;
        int _techPackNo;
        double _techPackSales;
        double _techPackCost;
        float _Co2n;

        public StepResult()
        {
        }
        // save the result
        public void Add(int scenarioID, string mfr, int cycle, string fleetType,
            float target, float carCo2avg, float trkCo2avg, float mfrCo2avg, double mfrTotTechCost)
        {
            // The scenario must already exist, because rows[0] throws when no Scenario row has
            // this ID. scenarioID is an int, so it needs no quote escaping.
            string strExpr = "[ID]= '" + scenarioID + "'";
            VGHGDS.ScenarioRow[] rows = (VGHGDS.ScenarioRow[])DataHandler.dsVGHG.Scenario.Select(strExpr);
            VGHGDS.ScenarioRow row = rows[0];
            // Every number is stored as text. CO2 values get two decimals with no forced leading
            // zero, so 0.5 becomes ".50". Sales and costs are rounded to whole numbers, so 1234.6
            // becomes "1235".
            DataHandler.dsVGHG.StepResult.AddStepResultRow(row,
                mfr, cycle.ToString(), fleetType, target.ToString(), step.ToString(),
                indexNo.ToString(), Co2o.ToString(".00"), techPackNo.ToString(),
                techPackSales.ToString("0"), techPackCost.ToString("0"), Co2n.ToString(".00"),
                carCo2avg.ToString(".00"), trkCo2avg.ToString(".00"), mfrCo2avg.ToString(".00"), mfrTotTechCost.ToString("0"));
        }

        public void Remove(string mfr, int cycle, string fleetType, int step)
        {
            // Every column here is compared as a quoted string. The text values go through
            // EscapeFilter so that an apostrophe in a name or fleet type doesn't close the literal
            // early.
            string strExpr = "[Manufacturer] = '" + EscapeFilter(mfr) + "' And [Cycle] = '" + cycle + "' And [FleetType] = '" + EscapeFilter(fleetType) + "' And [Step] = '" + step + "'";
            VGHGDS.StepResultRow[] rows = (VGHGDS.StepResultRow[])DataHandler.dsVGHG.StepResult.Select(strExpr);
            // A missing row leaves row null, so nothing is removed.
            VGHGDS.StepResultRow row = rows.Length > 0 ? rows[0] : null;
            if (row != null)
            {
                DataHandler.dsVGHG.StepResult.RemoveStepResultRow(row);
            }
        }
        /// <summary>
        /// Doubles each single quote, which is how a DataTable.Select filter writes a quote inside
        /// a string literal. A null value passes through unchanged.
        /// </summary>
        private static string EscapeFilter(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        public string fleetType
        {
            get { return _fleetType; }
            set { _fleetType = value; }
        }
        public float target
        {
            get { return _target; }
            set { _target = value; }
        }
        public int step
        {
            get { return _step; }
            set { _step = value; }
        }
        public int indexNo
        {
            get { return _indexNo; }
            set { _indexNo = value; }
        }
        public float Co2o
        {
            get { return _Co2o; }
            set { _Co2o = value; }
        }
        public int techPackNo
        {
            get { return _techPackNo; }
            set { _techPackNo = value; }
        }
        public double techPackSales
        {
            get { return _techPackSales; }
            set { _techPackSales = value; }
        }
        public double techPackCost
        {
            get { return _techPackCost; }
            set { _techPackCost = value; }
        }
        public float Co2n
        {
            get { return _Co2n; }
            set { _Co2n = value; }
        }
    }
}
