/*
 * Reads one scenario's settings from the Scenario table of the shared DataHandler.dsVGHG dataset
 * into typed fields, lists the scenario IDs, and totals vehicle sales per cycle from the Vehicle
 * table. The dataset holds these numbers as text, so reads parse them with int.Parse or
 * float.Parse and writes store ToString results. SaveCycleSales drives the write-back: for each
 * cycle it calls GetCycleSalesByFleetType for cars and for trucks, keeps the sums in the two
 * per-cycle arrays, and then SaveCycleSalesByFleetType copies those arrays into the scenario row.
 * GetManufacturers keeps its result in the field behind the Manufacturers property.
 */
using System;
using System.Data;
using System.Collections;

namespace DataAccess
{
    public class Scenario
    {
        /// <summary>
        /// Set from the argument of GetById rather than read from the row, so it matches the ID
        /// that was looked up.
        /// </summary>
        int _id;
        string _name;
        string _baseYear;
        int _TARFoption;
        string _targetType;
        int _targetFuncType;
        int _fleetType;
        /// <summary>
        /// The number of cycles the scenario declares; SaveCycleSales does not consult it and
        /// always processes cycles 1 to 8.
        /// </summary>
        int _cycles;
        float _tradeLimit;
        /// <summary>
        /// The five file names have getters only, so GetById is the only code shown that sets them.
        /// </summary>
        string _marketFile;
        string _techFile;
        string _fuelFile;
        string _referFile;
        string _scenarioFile;
        string _appVersion;
        string _userName;
        string _runDate;
        /// <summary>
        /// Filled by GetManufacturers or replaced through the Manufacturers setter; null until one
        /// of them runs.
        /// </summary>
        string[] _Manufacturers;

        /// <summary>
        /// Car and truck totals by cycle, holding the latest values computed by SaveCycleSales;
        /// they have no public getter.
        /// </summary>
        float[] _carCycleSales;
        float[] _truckCycleSales;

        public Scenario()
        {
            // Sized 9 so cycles 1 to 8 index directly; slot 0 is unused.
            _carCycleSales = new float[9];
            _truckCycleSales = new float[9];
        }

        /// <summary>
        /// Fields keep their previous values when no scenario has this ID.
        /// </summary>
        public void GetById(int Id)
        {
            VGHGDS ds = DataHandler.dsVGHG;
            // The Scenario key is looked up as text, so the int argument is converted first; Id 3
            // is searched as the text "3".
            VGHGDS.ScenarioRow row = ds.Scenario.FindByID(Id.ToString());
            if (row != null)
            {
                _id = Id;
                // Text fields are copied unchanged, so an empty cell comes through as an empty
                // string.
                _name = row.Name;
                _baseYear = row.BaseYear;
                _targetType = row.TargetType;
                // TarfOption, TargetFunType and Cycles must be numeric text; only FleetTypes and
                // TradeLimit fall back to 0 when blank.
                _TARFoption = int.Parse(row.TarfOption);
                _targetFuncType = int.Parse(row.TargetFunType);
                if (!string.IsNullOrEmpty(row.FleetTypes)) _fleetType = int.Parse(row.FleetTypes); else _fleetType = 0;
                _cycles = int.Parse(row.Cycles);
                if (!string.IsNullOrEmpty(row.TradeLimit)) _tradeLimit = float.Parse(row.TradeLimit); else _tradeLimit = 0;
                _marketFile = row.MarketFile;
                _techFile = row.TechFile;
                _fuelFile = row.FuelFile;
                _referFile = row.ReferFile;
                _scenarioFile = row.ScenarioFile;
                _appVersion = row.AppVersion;
                _userName = row.UserName;
                _runDate = row.RunDate;
            }
        }
        /// <summary>
        /// Returns every scenario ID as an int, in the order of the ID column's sort; rows with IDs
        /// "2" and "5" give {0, 2, 5}.
        /// </summary>
        public int[] GetIDs()
        {
            VGHGDS ds = DataHandler.dsVGHG;
            string order = "ID ASC";
            // Sorting is on the ID column; if it holds text, "10" comes before "2".
            VGHGDS.ScenarioRow[] rows = (VGHGDS.ScenarioRow[])ds.Scenario.Select("", order);
            // Result is one longer than the row count; index 0 stays 0 and IDs start at index 1.
            int[] ids = new int[rows.Length + 1];
            int i = 1;
            foreach (VGHGDS.ScenarioRow row in rows)
            {
                if (row != null)
                {
                    // int.Parse throws FormatException if an ID is not a whole number, so one bad
                    // ID fails the whole call.
                    ids[i] = int.Parse(row.ID);
                    i++;
                }
            }
            return ids;
        }
        /// <summary>
        /// Sums one cycle's annual sales over the scenario's vehicles of the given fleet type; with
        /// no matching rows, or with a cycle outside 1 to 8, the result is 0.
        /// </summary>
        public float GetCycleSalesByFleetType(int ScenarioID, string fleetType, int cy)
        {
            float tsales = 0;
            VGHGDS ds = DataHandler.dsVGHG;
            // ScenarioID is compared as a quoted string, which matches the text form that
            // UpdateVehicleTable writes; ScenarioID 3 gives [ScenarioID]= '3'.
            string strExpr = "[ScenarioID]= '" + ScenarioID + "' ";

            // Fleet type "A" applies no fleet filter, so sales of every vehicle in the scenario
            // are summed.
            if (fleetType != "A")  // VehicleSummary shows only C or T: A=Subset of where No truck defined
            {
                // Single quotes in the fleet type are doubled so the value stays inside the
                // filter's string literal; a null fleet type concatenates as empty and so matches
                // only rows whose fleetType is empty.
                strExpr = strExpr + "And [fleetType]= '" + (fleetType == null ? null : fleetType.Replace("'", "''")) + "'";
            }
            VGHGDS.VehicleRow[] rws = (VGHGDS.VehicleRow[])ds.Vehicle.Select(strExpr);
            foreach (VGHGDS.VehicleRow row in rws)
            {
                if (row != null)
                {
                    // Reset for each row, so a cycle with no case, or a blank optional cycle, adds
                    // zero.
                    float sales = 0;
                    // Cycles 1–4 must hold a number, or float.Parse throws; cycles 5–8 treat a
                    // blank value as zero. Any other cycle adds nothing.
                    switch (cy)
                    {
                        case 1:
                            sales = float.Parse(row.AnnualSalesCycle1);
                            break;
                        case 2:
                            sales = float.Parse(row.AnnualSalesCycle2);
                            break;
                        case 3:
                            sales = float.Parse(row.AnnualSalesCycle3);
                            break;
                        case 4:
                            sales = float.Parse(row.AnnualSalesCycle4);
                            break;
                        case 5:
                            if (!string.IsNullOrEmpty(row.AnnualSalesCycle5))
                            {
                                sales = float.Parse(row.AnnualSalesCycle5);
                            }
                            break;
                        case 6:
                            if (!string.IsNullOrEmpty(row.AnnualSalesCycle6))
                            {
                                sales = float.Parse(row.AnnualSalesCycle6);
                            }
                            break;
                        case 7:
                            if (!string.IsNullOrEmpty(row.AnnualSalesCycle7))
                            {
                                sales = float.Parse(row.AnnualSalesCycle7);
                            }
                            break;
                        case 8:
                            if (!string.IsNullOrEmpty(row.AnnualSalesCycle8))
                            {
                                sales = float.Parse(row.AnnualSalesCycle8);
                            }
                            break;
                    }
                    // Example: two matching rows with cycle 2 sales of 100 and 250 give a total of
                    // 350.
                    tsales = tsales + sales;
                }
            }
            return tsales;
        }

        /// <summary>
        /// The list always begins with an empty entry, so real manufacturers start at index 1;
        /// duplicates are dropped and first-seen order is kept.
        /// </summary>
        public System.Array GetManufacturers(int ScenarioID)
        {
            VGHGDS ds = DataHandler.dsVGHG;
            string strExpr = "[ScenarioID]= '" + ScenarioID + "'";
            // Only the scenario filter applies here, so manufacturers of both cars and trucks are
            // listed.
            VGHGDS.VehicleRow[] rows = (VGHGDS.VehicleRow[])ds.Vehicle.Select(strExpr);
            ArrayList list = new ArrayList();
            list.Add("");
            for (int i = 0; i < rows.Length; i++)
            {
                string man = rows[i].Manufacturer;
                // ArrayList.Contains makes this quadratic in the row count.
                if (!list.Contains(man))
                {
                    // Matching is by exact string equality, so names that differ only in case or
                    // spacing are kept as separate entries.
                    list.Add(man);
                }
            }
            // ToArray with typeof(string) builds a true string array, which makes the cast valid;
            // the same array is kept in the field and returned.
            _Manufacturers = (string[])list.ToArray(typeof(string));
            return _Manufacturers;
        }
        /// <summary>
        /// For each cycle 1–8, car and truck sales are summed, held in the per-cycle arrays, then
        /// written to the scenario row; the sums must come first since the write reads those
        /// arrays.
        /// </summary>
        public void SaveCycleSales(int ScenarioId)
        {
            // Runs cycles 1 to 8 whatever the scenario's cycle count is; cycles 5 to 8 with blank
            // sales cells are written back as "0".
            int cy = 1;
            while (cy <= 8)
            {
                // Only fleet types C and T are summed, so vehicles with any other fleet type are
                // counted in neither total.
                _carCycleSales[cy] = GetCycleSalesByFleetType(ScenarioId, "C", cy);
                _truckCycleSales[cy] = GetCycleSalesByFleetType(ScenarioId, "T", cy);
                SaveCycleSalesByFleetType(ScenarioId, cy);
                cy++;
            }
        }
        /// <summary>
        /// Copies the stored car and truck totals for one cycle into that cycle's two text columns
        /// of the scenario row; any other cycle number changes nothing.
        /// </summary>
        private void SaveCycleSalesByFleetType(int scenarioID, int cy)
        {
            // The scenario row must exist; FindByID returns null otherwise and the first
            // assignment throws.
            VGHGDS.ScenarioRow row = DataHandler.dsVGHG.Scenario.FindByID(scenarioID.ToString());
            switch (cy)
            {
                case 1:
                    // float.ToString here and float.Parse elsewhere in this class both follow the
                    // current culture, so the text round-trips only when it is written and read
                    // under the same culture.
                    row.CarSalesCycle1 = _carCycleSales[cy].ToString();
                    row.TruckSalesCycle1 = _truckCycleSales[cy].ToString();
                    break;
                case 2:
                    row.CarSalesCycle2 = _carCycleSales[cy].ToString();
                    row.TruckSalesCycle2 = _truckCycleSales[cy].ToString();
                    break;
                case 3:
                    row.CarSalesCycle3 = _carCycleSales[cy].ToString();
                    row.TruckSalesCycle3 = _truckCycleSales[cy].ToString();
                    break;
                case 4:
                    row.CarSalesCycle4 = _carCycleSales[cy].ToString();
                    row.TruckSalesCycle4 = _truckCycleSales[cy].ToString();
                    break;
                case 5:
                    row.CarSalesCycle5 = _carCycleSales[cy].ToString();
                    row.TruckSalesCycle5 = _truckCycleSales[cy].ToString();
                    break;
                case 6:
                    row.CarSalesCycle6 = _carCycleSales[cy].ToString();
                    row.TruckSalesCycle6 = _truckCycleSales[cy].ToString();
                    break;
                case 7:
                    row.CarSalesCycle7 = _carCycleSales[cy].ToString();
                    row.TruckSalesCycle7 = _truckCycleSales[cy].ToString();
                    break;
                case 8:
                    row.CarSalesCycle8 = _carCycleSales[cy].ToString();
                    row.TruckSalesCycle8 = _truckCycleSales[cy].ToString();
                    break;
            }
        }
        /// <summary>
        /// Setting id changes only this object; it neither reloads the fields nor alters the row in
        /// the dataset.
        /// </summary>
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string baseYear
        {
            get { return _baseYear; }
            set { _baseYear = value; }
        }
        public int TARFoption
        {
            get { return _TARFoption; }
            set { _TARFoption = value; }
        }
        public string targetType
        {
            get { return _targetType; }
            set { _targetType = value; }
        }
        public int targetFunType
        {
            get { return _targetFuncType; }
            set { _targetFuncType = value; }
        }
        public int fleetType
        {
            get { return _fleetType; }
            set { _fleetType = value; }
        }
        public int cycles
        {
            get { return _cycles; }
            set { _cycles = value; }
        }
        public float tradeLimit
        {
            get { return _tradeLimit; }
            set { _tradeLimit = value; }
        }
        public string marketFile
        {
            get { return _marketFile; }
        }
        public string techFile
        {
            get { return _techFile; }
        }
        public string fuelFile
        {
            get { return _fuelFile; }
        }
        public string referFile
        {
            get { return _referFile; }
        }
        public string scenarioFile
        {
            get { return _scenarioFile; }
        }
        public string appVersion
        {
            get { return _appVersion; }
            set { _appVersion = value; }
        }
        public string userName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        public string runDate
        {
            get { return _runDate; }
            set { _runDate = value; }
        }
        /// <summary>
        /// The getter returns the array itself, so a caller's edits change what this object holds;
        /// the setter replaces the list that GetManufacturers built.
        /// </summary>
        public string[] Manufacturers
        {
            get { return _Manufacturers; }
            set { _Manufacturers = value; }
        }

    }
}
