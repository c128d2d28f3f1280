using System;
using System.Data;
using System.IO;
using ExcelDataReader;
using ExcelDataReader.Exceptions;

namespace DataAccess
{
    /// <summary>
    /// Fills the shared data set from the input workbooks. Each table is read from the sheet of
    /// the same name, whose first row holds the column names and every later row one record.
    /// </summary>
    public class DataHandler
    {
        public static VGHGDS dsVGHG = new VGHGDS();

        public DataHandler()
        {
        }

        public void LoadScenarioTable(string file)
        {
            LoadTable(file, "Scenario", dsVGHG.Scenario, null, null);
        }

        public void LoadEconomicsTable(string file)
        {
            LoadTable(file, "Economics", dsVGHG.Economics, null, null);
        }

        public void LoadTargetTable(string file)
        {
            LoadTable(file, "Target", dsVGHG.Target, null, null);
        }

        public void LoadVehicleUseTable(string file)
        {
            LoadTable(file, "VehicleUse", dsVGHG.VehicleUse, null, null);
        }

        public void LoadRefrigerantTable(string file)
        {
            LoadTable(file, "Refrigerant", dsVGHG.Refrigerant, null, null);
        }

        public void LoadFuelTable(string file)
        {
            LoadTable(file, "Fuel", dsVGHG.Fuel, null, null);
        }

        public void LoadVehicleTypeTable(string file)
        {
            LoadTable(file, "VehicleType", dsVGHG.VehicleType, null, null);
        }

        public void LoadVehicleTable(string file)
        {
            LoadTable(file, "Vehicle", dsVGHG.Vehicle, null, null);
        }

        public void LoadManufacturerTable(string file)
        {
            LoadTable(file, "Manufacturer", dsVGHG.Manufacturer, null, null);
        }

        /// <summary>
        /// The market workbook has no scenario column, so the loaded vehicles are given the ID of
        /// the scenario being built.
        /// </summary>
        public void UpdateVehicleTable(int scenarioID)
        {
            foreach (VGHGDS.VehicleRow row in dsVGHG.Vehicle.Rows)
            {
                row.ScenarioID = scenarioID.ToString();
            }
        }

        /// <summary>
        /// Cycle N's packs are on the sheet TechPackN and are stored with Cycle = N.
        /// </summary>
        public void LoadTechPackTable(string file, int cycle)
        {
            LoadTable(file, "TechPack" + cycle, dsVGHG.TechPack, "Cycle", cycle);
        }

        /// <summary>
        /// Adds one row per non-empty sheet row. Columns are matched by name; a column the sheet
        /// lacks is left empty unless the table requires it. Empty cells become empty strings in
        /// text columns and nulls in number columns.
        /// </summary>
        private static void LoadTable(string file, string sheet, DataTable table, string fixedColumn, object fixedValue)
        {
            using (FileStream stream = File.Open(file, FileMode.Open, FileAccess.Read))
            {
                IExcelDataReader reader;
                try
                {
                    reader = ExcelReaderFactory.CreateReader(stream);
                }
                catch (ExcelReaderException)
                {
                    throw new InvalidFileException(file + " is not an Excel workbook!");
                }
                using (reader)
                {
                    do
                    {
                        if (reader.Name == sheet)
                        {
                            ReadRows(file, reader, table, fixedColumn, fixedValue);
                            return;
                        }
                    } while (reader.NextResult());
                }
            }
            throw new InvalidFileException(file + ": the sheet '" + sheet + "' is missing!");
        }

        private static void ReadRows(string file, IExcelDataReader reader, DataTable table, string fixedColumn, object fixedValue)
        {
            int[] cell = new int[table.Columns.Count];
            string[] header = new string[reader.Read() ? reader.FieldCount : 0];
            for (int i = 0; i < header.Length; i++)
            {
                header[i] = Convert.ToString(reader.GetValue(i));
            }
            foreach (DataColumn col in table.Columns)
            {
                cell[col.Ordinal] = Array.IndexOf(header, col.ColumnName);
                if (cell[col.Ordinal] < 0 && !col.AllowDBNull && col.ColumnName != fixedColumn)
                {
                    throw new InvalidFileException(file + ": the column '" + col.ColumnName + "' is missing from the sheet '" + reader.Name + "'!");
                }
            }

            while (reader.Read())
            {
                bool empty = true;
                DataRow row = table.NewRow();
                foreach (DataColumn col in table.Columns)
                {
                    object value = cell[col.Ordinal] < 0 ? null : reader.GetValue(cell[col.Ordinal]);
                    empty = empty && value == null;
                    if (col.ColumnName == fixedColumn)
                        value = fixedValue;
                    row[col] = value ?? (col.DataType == typeof(string) ? (object)"" : DBNull.Value);
                }
                if (!empty)
                {
                    table.Rows.Add(row);
                }
            }
        }
    }
}
