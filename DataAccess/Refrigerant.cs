/*
 * Holds a refrigerant's type and GWP value, which can be loaded from or added to the shared
 * DataHandler.dsVGHG data set, plus a fixed xLLY table of 26 values. To append a row, callers set
 * type and GWP and then call Add. To fill both fields from an existing row, they call GetByType.
 * The constructor builds the table, and neither call touches it.
 */
namespace DataAccess
{
    public class Refrigerant
    {
        private string _type;
        private float _GWP;
        private float[] _xLLY;

        public Refrigerant()
        {
            // Length 27 lets the table be indexed from 1 to 26; element 0 is never assigned and
            // stays 0.
            _xLLY = new float[27];

            _xLLY[1] =  0.010574f;
            _xLLY[2] =  0.015313f;
            _xLLY[3] =  0.019966f;
            _xLLY[4] =  0.024474f;
            _xLLY[5] =  0.028771f;
            _xLLY[6] =  0.032788f;
            _xLLY[7] =  0.036452f;
            _xLLY[8] =  0.044016f;
            _xLLY[9] =  0.054962f;
            _xLLY[10] = 0.068693f;
            _xLLY[11] = 0.08452f;
            _xLLY[12] = 0.080512f;
            _xLLY[13] = 0.074708f;
            _xLLY[14] = 0.069531f;
            _xLLY[15] = 0.064558f;
            _xLLY[16] = 0.059566f;
            _xLLY[17] = 0.04815f;
            _xLLY[18] = 0.039463f;
            _xLLY[19] = 0.032726f;
            _xLLY[20] = 0.027417f;
            _xLLY[21] = 0.023146f;
            _xLLY[22] = 0.017924f;
            _xLLY[23] = 0.014082f;
            _xLLY[24] = 0.011241f;
            _xLLY[25] = 0.009063f;
            _xLLY[26] = 0.007384f;
        }
	
        public void GetByType(string type)
        {
            VGHGDS ds = DataHandler.dsVGHG;

            VGHGDS.RefrigerantRow dRow = ds.Refrigerant.FindByType(type);

            // When no row matches, type and GWP keep their earlier values.
            if (dRow != null)
            {
                _type = dRow.Type;
                // The data set stores GWP as text, so it is parsed here, and Add turns it back
                // into text with ToString.
                _GWP = float.Parse(dRow.GWP);
            }			
        }	

        public void Add()
        {
            VGHGDS ds = DataHandler.dsVGHG;

            ds.Refrigerant.AddRefrigerantRow(type, GWP.ToString());
        }

        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        public float GWP
        {
            get { return _GWP; }
            set { _GWP = value; }
        }

        public float[] xLLY
        {
            get { return _xLLY; }
        }
	}
}
