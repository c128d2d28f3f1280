/*
 * Loads every VehicleUse row in the constructor and builds one car and one truck array. Each slot
 * is a row's VMT multiplied by its matching SVR column. Both arrays are then summed into totals
 * that are exposed read-only.
 */
namespace DataAccess
{
    public class VehicleUse
    {
        float[] _carVMT;
        float[] _truckVMT;
        float _totCarVMT;
        float _totTruckVMT;

        public VehicleUse()
        {
            VGHGDS ds = DataHandler.dsVGHG;
            VGHGDS.VehicleUseRow[] rows = (VGHGDS.VehicleUseRow[])ds.VehicleUse.Select();
            // The arrays are one-based. Slot 0 stays zero, and slot i holds the i-th row in the
            // order Select returns the rows.
            _carVMT = new float[rows.Length + 1];
            _truckVMT = new float[rows.Length + 1];
            int i = 1;
            foreach (VGHGDS.VehicleUseRow row in rows)
            {
                if (row != null)
                {
                    float carVMT = 0f;
                    float trkVMT = 0f;
                    float carSVR = 0f;
                    float trkSVR = 0f;
                    if (row != null)
                    {
                        // A blank column counts as zero, so a row missing either its VMT or its
                        // SVR adds nothing.
                        if (!string.IsNullOrEmpty(row.CarVMT)) carVMT = float.Parse(row.CarVMT);
                        if (!string.IsNullOrEmpty(row.TruckVMT)) trkVMT = float.Parse(row.TruckVMT);
                        if (!string.IsNullOrEmpty(row.CarSVR)) carSVR = float.Parse(row.CarSVR);
                        if (!string.IsNullOrEmpty(row.TruckSVR)) trkSVR = float.Parse(row.TruckSVR);
                    }

                    // For example, a CarVMT of 15000 and a CarSVR of 0.9 store 13500.
                    _carVMT[i] = carVMT * carSVR;
                    _truckVMT[i] = trkVMT * trkSVR;

                    i++;
                }
            }
            _totCarVMT = 0;
            // The sums start at index 1, which skips the unused slot 0.
            for (i = 1; i < _carVMT.Length; i++)
            {
                _totCarVMT = _totCarVMT + _carVMT[i];
            }
            _totTruckVMT = 0;
            for (i = 1; i < _truckVMT.Length; i++)
            {
                _totTruckVMT = _totTruckVMT + _truckVMT[i];
            }
        }
        public float[] carVMT
        {
            get { return _carVMT; }
            set { _carVMT = value; }
        }
        public float[] truckVMT
        {
            get { return _truckVMT; }
            set { _truckVMT = value; }
        }
        public float totCarVMT
        {
            get { return _totCarVMT; }
        }
        public float totTruckVMT
        {
            get { return _totTruckVMT; }
        }

    }
}
