/*
 * Reads technology-package rows from the shared DataHandler.dsVGHG data set, keyed by cycle,
 * typeNo and packNo. GetPackCountForCycleAndTypeNo counts the packs for a cycle and type.
 * GetForCycleAndTypeNoAndPackNo loads one of those packs into this object's fields, converting the
 * text columns to numbers.
 */
using System.Data;

namespace DataAccess
{
	public class TechPack
	{
		private int _cycle; 
		private int _typeNo;
		private int _packNo;
		private string _packDesc;
		private string _packAbbr;
		private float _Cap;
		private float _AIE;
		private float _Cost;
		private string _fuelType;
		private string _fuelApp;
		private float _EL_EC;
		private float _refrigEff;
		private string _refrigType;

        public int GetPackCountForCycleAndTypeNo(int cy, int typeNo)
        {
            VGHGDS ds = DataHandler.dsVGHG;

            // Cycle is compared as a number and typeNo as a quoted string, since that column holds
            // text; cy=3, typeNo=5 gives "[Cycle]= 3 And [typeNo]= '5'".
            string filter = "[Cycle]= " + cy + " And [typeNo]= '" + typeNo.ToString() + "'";

            VGHGDS.TechPackRow[] dRows = (VGHGDS.TechPackRow[])ds.TechPack.Select(filter);

            // Returns 0 when no row matches the filter.
            return dRows.Length;
        }

	    public void GetForCycleAndTypeNoAndPackNo(int cy, int typeNo,  int packNo)
        {
			VGHGDS ds = DataHandler.dsVGHG;
		
			VGHGDS.TechPackRow dRow = ds.TechPack.FindByCycletypeNopackNo(cy,typeNo.ToString(), packNo.ToString());

			// On no match every field keeps its earlier value.
			if (dRow != null) 
			{
                _cycle = dRow.Cycle;
				_typeNo = int.Parse(dRow.typeNo);
				_packNo = int.Parse(dRow.packNo);
				_packDesc = dRow.packDesc;
				_packAbbr = dRow.packAbbr;
				// float.Parse and int.Parse throw if a column holds non-numeric text, and any
				// fields assigned before that point stay changed.
				_Cap = float.Parse(dRow.Cap);
				_AIE = float.Parse(dRow.AIE);
				_Cost = float.Parse(dRow.Cost);
				_fuelType = dRow.FuelType;
				_fuelApp = dRow.FuelApp;
				_EL_EC = float.Parse(dRow.ELConv);
				_refrigEff = float.Parse(dRow.RefrigEff);			
				_refrigType = dRow.RefrigType;
			}
		}

		public int cycle 
		{
			get {return _cycle;}
		}

		public int typeNo 
		{
			get {return _typeNo;}
		}

		public int packNo 
		{
			get {return _packNo;}
		}

		public string packDesc 
		{
			get {return _packDesc;}
		}

		public string packAbbr
		{
			get { return _packAbbr; }
		}

		public float Cap
		{
			get {return _Cap;}
			// Cap is the only value a caller can overwrite after loading.
			set {_Cap = value;}
		}

		public float AIE 
		{
			get {return _AIE;}
		}
		
        public float Cost 
		{
			get {return _Cost;}
		}

		public string fuelType
		{
			get {return _fuelType;}
		}

		public float EL_EC 
		{
			get {return _EL_EC;}
		}

		public float refrigEff 
		{
			get {return _refrigEff;}
		}

		public string refrigType 
		{
			get {return _refrigType;}
		}

	}
	
	
}
