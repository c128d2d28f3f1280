/*
 * Wraps work on the shared DataHandler.dsVGHG dataset in small classes. The readers copy one
 * matching row's values into private fields and expose them through read-only properties. When a
 * lookup finds nothing, those fields keep their defaults or earlier values. Fuel parses text
 * columns into floats and builds a price series indexed by year, Credit uses the table's key
 * lookup, and VehicleType writes a row rather than reading one. AssemblyInfo stands apart and
 * reads attributes of the assembly that defines DataHandler.
 */
using System;
using System.Data;

namespace DataAccess
{
    public class Fuel
    {
        int _id;
        string _type;
        float _ED;
        float _CD;
        float _CAFEEqvx;
        float[] _price;

        public Fuel()
        {

        }
        /// <summary>
        /// Only the first row whose FuelType matches is used. float.Parse throws on a blank or
        /// non-numeric column, so every density, factor and price column of that row must hold a
        /// number.
        /// </summary>
        public void GetByType(string type)
        {
            VGHGDS ds = DataHandler.dsVGHG;
            string strExpr = "[FuelType]= '" + EscapeFilter(type) + "' ";
            VGHGDS.FuelRow[] rows = (VGHGDS.FuelRow[])ds.Fuel.Select(strExpr);
            if (rows.Length > 0)
            {
                VGHGDS.FuelRow row = rows[0];
                _id = row.ID;
                _type = type;
                _ED = float.Parse(row.EnergyDensity);
                _CD = float.Parse(row.CarbonDensity);
                _CAFEEqvx = float.Parse(row.CAFEEquivFactor);
                // Prices past year 20 are derived from the year-20 price: years 21–30 use it times
                // 1.005 and years 31–40 use it times 1.010. A year-20 price of 3.00 therefore
                // gives 3.015 and 3.03.
                float priceY20 = float.Parse(row.PriceYear20) * 1.005f;
                float priceY30 = float.Parse(row.PriceYear20) * 1.010f;
                // Slot 0 is a zero placeholder so that price[n] is the value for year n. The array
                // has 41 entries, covering years 1 to 40.
                _price = new float[] { 0,
                    float.Parse(row.PriceYear1),float.Parse(row.PriceYear2), float.Parse(row.PriceYear3),float.Parse(row.PriceYear4), float.Parse(row.PriceYear5),
                    float.Parse(row.PriceYear6),float.Parse(row.PriceYear7), float.Parse(row.PriceYear8), float.Parse(row.PriceYear9), float.Parse(row.PriceYear10),
                    float.Parse(row.PriceYear11),float.Parse(row.PriceYear12), float.Parse(row.PriceYear13), float.Parse(row.PriceYear14), float.Parse(row.PriceYear15),
                    float.Parse(row.PriceYear16), float.Parse(row.PriceYear17), float.Parse(row.PriceYear18), float.Parse(row.PriceYear19), float.Parse(row.PriceYear20),
                    priceY20, priceY20, priceY20, priceY20, priceY20, priceY20, priceY20, priceY20, priceY20, priceY20,
                    priceY30, priceY30, priceY30, priceY30, priceY30, priceY30, priceY30, priceY30, priceY30, priceY30
                };
            }
        }
        private static string EscapeFilter(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        public string type
        {
            get { return _type; }
        }
        public float ED
        {
            get { return _ED; }
        }
        public float CD
        {
            get { return _CD; }
        }
        public float CAFEEqvx
        {
            get { return _CAFEEqvx; }
        }
        public float[] price
        {
            get { return _price; }
        }
    }
    public class Credit
    {
        float _carCo2;
        float _trkCo2;

        public Credit()
        {

        }
        public void GetForManufacturerAndCycle(string name, int cy)
        {
            VGHGDS ds = DataHandler.dsVGHG;

            // The typed FindBy method looks the row up by its two-part key and returns null when
            // nothing matches. In that case the credits stay at their previous values, which are
            // zero on a new object.
            VGHGDS.CreditRow row =
                ds.Credit.FindByManufacturerCycle(name, cy);
            if (row != null)
            {
                _carCo2 = row.CarCo2;
                _trkCo2 = row.TrkCo2;
            }

        }

        public float carCo2
        {
            get { return _carCo2; }
        }
        public float trkCo2
        {
            get { return _trkCo2; }
        }
    }
    public class VehicleType
    {
        int _typeNo;
        string _name;
        string _fleetType;

        public void Add()
        {
            VGHGDS ds = DataHandler.dsVGHG;
            // Only typeNo and name go into the row; fleetType is not written.
            ds.VehicleType.AddVehicleTypeRow(typeNo.ToString(), name);
        }

        public int typeNo
        {
            get { return _typeNo; }
            set { _typeNo = value; }
        }
        public string fleetType
        {
            get { return _fleetType; }
            set { _fleetType = value; }
        }
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
    public class AssemblyInfo
    {
        Type myType;
        public AssemblyInfo()
        {
            // Every property reads from the assembly that defines DataHandler, not from the
            // assembly that calls it.
            myType = typeof(DataHandler);
        }
        public string Product
        {
            get
            {
                Type attType = typeof(System.Reflection.AssemblyProductAttribute);
                // Indexing attCt[0] requires the assembly to carry an AssemblyProductAttribute;
                // without one the index throws. Title works the same way with
                // AssemblyTitleAttribute.
                object[] attCt = myType.Assembly.GetCustomAttributes(attType, false);
                System.Reflection.AssemblyProductAttribute myAsmProdAtt =
                    (System.Reflection.AssemblyProductAttribute)attCt[0];
                return myAsmProdAtt.Product;
            }
        }
        public string Title
        {
            get
            {
                Type attType = typeof(System.Reflection.AssemblyTitleAttribute);
                object[] attCt = myType.Assembly.GetCustomAttributes(attType, false);
                System.Reflection.AssemblyTitleAttribute myAsmTitleAtt =
                    (System.Reflection.AssemblyTitleAttribute)attCt[0];
                return myAsmTitleAtt.Title;
            }
        }
        public string Version
        {
            get
            {
                return myType.Assembly.GetName().Version.ToString();
            }
        }

    }


}
