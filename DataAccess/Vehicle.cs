/*
 * Loads one vehicle's record from the Vehicle table of the shared DataHandler.dsVGHG dataset,
 * turning its text columns into numbers, and writes one cycle's CO2 back to that row. GetById
 * looks the row up by its int ID, copies identity and descriptive fields, and fills cycleSales and
 * the two benefit arrays, treating blank optional cells as zero, as -1 for benefit packages, or as
 * no change. cycleCo2 is assigned through its property and read by SaveByIdAndCycle, so a cycle's
 * value must be stored there before that cycle is saved. The row's ScenarioID text must be numeric
 * before GetById runs, which DataHandler.UpdateVehicleTable provides by writing the scenario
 * number into every loaded row.
 */
namespace DataAccess
{
	/// <summary>
	/// Vehicle record loaded from and saved to the shared dataset's Vehicle table. Sales, TEB, CEB
	/// and cycleCo2 arrays are indexed by cycle or package number starting at 1.
	/// </summary>
	public class Vehicle
	{
		// members
		private int _id;
		/// <summary>
		/// Parsed from the row's ScenarioID text; an empty value, which LoadTable leaves when the
		/// sheet has no such column, makes GetById throw.
		/// </summary>
		private int _scenarioId;
		/// <summary>
		/// Read from the row as an int without parsing, unlike most numeric columns here.
		/// </summary>
		private int _indexNo;
		private string _mfr;
		private string _model; 		
		/// <summary>
		/// Parsed from text like ScenarioID, so a blank typeNo cell also makes GetById throw.
		/// </summary>
		private int _typeNo;
		/// <summary>
		/// Compared against C and T by Scenario.GetCycleSalesByFleetType when sales totals are
		/// built.
		/// </summary>
		private string _fleetType; 
		private string _class;
		private float _baselineSales;
		/// <summary>
		/// Replaced by a new nine-entry array on each successful GetById, so an array obtained
		/// earlier from the property keeps the old values.
		/// </summary>
		private float[] _cycleSales;
		private float _FE;
		/// <summary>
		/// Loaded from the TailpipeCo2 column; the per-cycle CO2 results are held in cycleCo2
		/// instead.
		/// </summary>
		private float _tpCo2r;
		private float _footPrint;
		private float _weight;
		/// <summary>
		/// The cylinder count is kept as text, like seating below, and is copied without parsing.
		/// </summary>
		private string _cylinders;
		private float _engineVolume;
		private float _power;
		private string _maxSeating; 
		private string _tranxType;
		private string _driveType;
		private string _structure;
		private float _internalVolume;
		private string _fuelTyper;
		private float _EC;
		/// <summary>
		/// Overwritten only when the row has a non-empty refrigerant type, so a blank cell keeps
		/// the type from an earlier GetById on the same object.
		/// </summary>
		private string _refrigTyper;
		private float _refrigLifeLeak;
		/// <summary>
		/// Null until GetById finds a row, so reading TEB or CEB before that gives null.
		/// </summary>
		private float[] _TEB;
		private float[] _CEB;
		/// <summary>
		/// Created in the constructor, so cycleCo2 entries can be assigned without first calling
		/// GetById; each entry starts at 0.
		/// </summary>
		private float[] _cycleCo2; 
		
		public Vehicle()
		{
			
			// Nine slots give index 0 plus cycles 1 to 8, matching the cases in SaveByIdAndCycle.
			_cycleCo2 = new float[9];
		}

		// methods
		public void GetById(int Id)
		{
			// If no row has this Id the object keeps its previous or default values and no error
			// is raised.
			VGHGDS.VehicleRow  dRow = DataHandler.dsVGHG.Vehicle.FindByID(Id);

			if (dRow != null) 
			{
				_id = Id;
				// UpdateVehicleTable stores the scenario number as text, so 3 becomes "3", which
				// int.Parse turns back into 3.
				_scenarioId = int.Parse(dRow.ScenarioID);
				_indexNo = dRow.IndexNo;
				_mfr = dRow.Manufacturer;
				_model = dRow.Model;
				_typeNo = int.Parse(dRow.typeNo);
				_fleetType = dRow.fleetType;
				_class = dRow.Class;

				// Empty sales cells count as zero, so a missing cycle contributes no sales rather
				// than failing the parse.
				float baselineSales = 0;
				if (!string.IsNullOrEmpty(dRow.BaselineSales))
				{
					baselineSales = float.Parse(dRow.BaselineSales); 
				}
				
				float cycle1Sales = 0;
				float cycle2Sales = 0;
				float cycle3Sales = 0;
				float cycle4Sales = 0;
				if (!string.IsNullOrEmpty(dRow.AnnualSalesCycle1))
				{
					// A non-numeric sales cell still throws here; only empty cells are skipped.
					cycle1Sales = float.Parse(dRow.AnnualSalesCycle1); 
				}
				if (!string.IsNullOrEmpty(dRow.AnnualSalesCycle2))
				{
					cycle2Sales = float.Parse(dRow.AnnualSalesCycle2); 
				}
				if (!string.IsNullOrEmpty(dRow.AnnualSalesCycle3))
				{
					cycle3Sales = float.Parse(dRow.AnnualSalesCycle3); 
				}
				if (!string.IsNullOrEmpty(dRow.AnnualSalesCycle4))
				{
					cycle4Sales = float.Parse(dRow.AnnualSalesCycle4); 
				}

				float cycle5Sales = 0;
				float cycle6Sales = 0;
				float cycle7Sales = 0;
				float cycle8Sales = 0;
				if (!string.IsNullOrEmpty(dRow.AnnualSalesCycle5))
				{
					cycle5Sales = float.Parse(dRow.AnnualSalesCycle5); 
				}
				if (!string.IsNullOrEmpty(dRow.AnnualSalesCycle6))
				{
					cycle6Sales = float.Parse(dRow.AnnualSalesCycle6); 
				}
				if (!string.IsNullOrEmpty(dRow.AnnualSalesCycle7))
				{
					cycle7Sales = float.Parse(dRow.AnnualSalesCycle7); 
				}
				if (!string.IsNullOrEmpty(dRow.AnnualSalesCycle8))
				{
					cycle8Sales = float.Parse(dRow.AnnualSalesCycle8); 
				}
                // Index 0 holds baseline sales and index n holds cycle n, e.g. cycleSales[3] is
                // AnnualSalesCycle3. The baselineSales field itself is not set here.
                _cycleSales = new float[] { baselineSales, cycle1Sales, cycle2Sales, cycle3Sales, cycle4Sales, cycle5Sales, cycle6Sales, cycle7Sales, cycle8Sales };

                // FE, TailpipeCo2 and Footprint are parsed without an empty check, so a blank cell
                // throws FormatException.
                _FE = float.Parse(dRow.FE);
				_tpCo2r = float.Parse(dRow.TailpipeCo2);
				_footPrint = float.Parse(dRow.Footprint);

				// Optional columns left empty keep the field's prior value, which is zero on a new
				// object.
				if (!string.IsNullOrEmpty(dRow.CurbWeight)) 
				{ 
					_weight = float.Parse(dRow.CurbWeight); 
				}

				// Copied as text with no parse, so an empty cell gives an empty string rather than
				// an error.
				_cylinders =  dRow.Cylinders;

                if (!string.IsNullOrEmpty(dRow.Displacement))
                {
                    _engineVolume = float.Parse(dRow.Displacement);
                }

                if (!string.IsNullOrEmpty(dRow.Horsepower))
                {
                    _power = float.Parse(dRow.Horsepower);
                }

				// Seating, transmission, drive and structure are copied as text, and LoadTable
				// stores empty cells in text columns as empty strings.
				_maxSeating = dRow.Seating;				
				_tranxType = dRow.TransmissionType;
				_driveType = dRow.Drive;
				_structure = dRow.Structure;
		
				if (!string.IsNullOrEmpty(dRow.InternalVolume)) 
				{
					_internalVolume = float.Parse(dRow.InternalVolume);
				}
				
				// FuelType is copied even when empty, unlike RefrigType below, which is copied
				// only when non-empty.
				_fuelTyper = dRow.FuelType;
				// Example: loading a vehicle with EC 5 and then one with a blank EC into the same
				// object leaves EC at 5.
				if (!string.IsNullOrEmpty(dRow.EC)) 
				{
					_EC = float.Parse(dRow.EC);
				}

				if (!string.IsNullOrEmpty(dRow.RefrigType)) 
				{
					_refrigTyper = dRow.RefrigType;
				}

				if (!string.IsNullOrEmpty(dRow.RefrigLifeLeak)) 
				{
					_refrigLifeLeak = float.Parse(dRow.RefrigLifeLeak);
				}
											
						
				// -1 marks a package with no benefit value in the row, so it can be told apart
				// from a real value of zero.
				float TEBTP1 = -1;
				float TEBTP2 = -1;
				float TEBTP3 = -1;
				float TEBTP4 = -1;
				float TEBTP5 = -1;
				float TEBTP6 = -1;
				float TEBTP7 = -1;
				float TEBTP8 = -1;
				float TEBTP9 = -1;
				float TEBTP10 = -1;
				float TEBTP11 = -1;
				float TEBTP12 = -1;
				float TEBTP13 = -1;
				float TEBTP14 = -1;
				float TEBTP15 = -1;
				float TEBTP16 = -1;
				float TEBTP17 = -1;
				float TEBTP18 = -1;
				float TEBTP19 = -1;
				float TEBTP20 = -1;

				// Example: TEBTechPkg3 holding 0.05 gives TEB[3] = 0.05, a blank TEBTechPkg4
				// leaves TEB[4] at -1, and a cell holding 0 stays 0.
				if (!string.IsNullOrEmpty(dRow.TEBTechPkg1)) 
				{ TEBTP1 = float.Parse(dRow.TEBTechPkg1); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg2)) 
				{ TEBTP2 = float.Parse(dRow.TEBTechPkg2); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg3)) 
				{ TEBTP3 = float.Parse(dRow.TEBTechPkg3); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg4)) 
				{ TEBTP4 = float.Parse(dRow.TEBTechPkg4); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg5)) 
				{ TEBTP5 = float.Parse(dRow.TEBTechPkg5); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg6)) 
				{ TEBTP6 = float.Parse(dRow.TEBTechPkg6); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg7)) 
				{ TEBTP7 = float.Parse(dRow.TEBTechPkg7); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg8)) 
				{ TEBTP8 = float.Parse(dRow.TEBTechPkg8); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg9)) 
				{ TEBTP9 = float.Parse(dRow.TEBTechPkg9); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg10)) 
				{ TEBTP10 = float.Parse(dRow.TEBTechPkg10); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg11)) 
				{ TEBTP11 = float.Parse(dRow.TEBTechPkg11); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg12)) 
				{ TEBTP12 = float.Parse(dRow.TEBTechPkg12); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg13)) 
				{ TEBTP13 = float.Parse(dRow.TEBTechPkg13); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg14)) 
				{ TEBTP14 = float.Parse(dRow.TEBTechPkg14); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg15)) 
				{ TEBTP15 = float.Parse(dRow.TEBTechPkg15); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg16)) 
				{ TEBTP16 = float.Parse(dRow.TEBTechPkg16); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg17)) 
				{ TEBTP17 = float.Parse(dRow.TEBTechPkg17); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg18)) 
				{ TEBTP18 = float.Parse(dRow.TEBTechPkg18); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg19)) 
				{ TEBTP19 = float.Parse(dRow.TEBTechPkg19); }

				if (!string.IsNullOrEmpty(dRow.TEBTechPkg20)) 
				{ TEBTP20 = float.Parse(dRow.TEBTechPkg20); }

				// Same rule as the TEB values: each CEB package starts at -1 and is replaced only
				// by a non-empty cell, which must parse as a float or GetById throws.
				float CEBTP1 = -1;
				float CEBTP2 = -1;
				float CEBTP3 = -1;
				float CEBTP4 = -1;
				float CEBTP5 = -1;
				float CEBTP6 = -1;
				float CEBTP7 = -1;
				float CEBTP8 = -1;
				float CEBTP9 = -1;
				float CEBTP10 = -1;
				float CEBTP11 = -1;
				float CEBTP12 = -1;
				float CEBTP13 = -1;
				float CEBTP14 = -1;
				float CEBTP15 = -1;
				float CEBTP16 = -1;
				float CEBTP17 = -1;
				float CEBTP18 = -1;
				float CEBTP19 = -1;
				float CEBTP20 = -1;

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg1)) 
				{ CEBTP1 = float.Parse(dRow.CEBTechPkg1); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg2)) 
				{ CEBTP2 = float.Parse(dRow.CEBTechPkg2); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg3)) 
				{ CEBTP3 = float.Parse(dRow.CEBTechPkg3); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg4)) 
				{ CEBTP4 = float.Parse(dRow.CEBTechPkg4); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg5)) 
				{ CEBTP5 = float.Parse(dRow.CEBTechPkg5); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg6)) 
				{ CEBTP6 = float.Parse(dRow.CEBTechPkg6); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg7)) 
				{ CEBTP7 = float.Parse(dRow.CEBTechPkg7); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg8)) 
				{ CEBTP8 = float.Parse(dRow.CEBTechPkg8); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg9)) 
				{ CEBTP9 = float.Parse(dRow.CEBTechPkg9); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg10)) 
				{ CEBTP10 = float.Parse(dRow.CEBTechPkg10); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg11)) 
				{ CEBTP11 = float.Parse(dRow.CEBTechPkg11); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg12)) 
				{ CEBTP12 = float.Parse(dRow.CEBTechPkg12); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg13)) 
				{ CEBTP13 = float.Parse(dRow.CEBTechPkg13); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg14)) 
				{ CEBTP14 = float.Parse(dRow.CEBTechPkg14); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg15)) 
				{ CEBTP15 = float.Parse(dRow.CEBTechPkg15); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg16)) 
				{ CEBTP16 = float.Parse(dRow.CEBTechPkg16); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg17)) 
				{ CEBTP17 = float.Parse(dRow.CEBTechPkg17); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg18)) 
				{ CEBTP18 = float.Parse(dRow.CEBTechPkg18); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg19)) 
				{ CEBTP19 = float.Parse(dRow.CEBTechPkg19); }

				if (!string.IsNullOrEmpty(dRow.CEBTechPkg20)) 
				{ CEBTP20 = float.Parse(dRow.CEBTechPkg20); }
								
                // Index 0 is a zero placeholder so TEB[n] matches tech package n; the array always
                // has 21 entries.
                _TEB = new float[] {0, TEBTP1, TEBTP2, TEBTP3, TEBTP4, TEBTP5, TEBTP6, TEBTP7, TEBTP8, TEBTP9, 
                              TEBTP10, TEBTP11, TEBTP12, TEBTP13, TEBTP14, TEBTP15, TEBTP16, TEBTP17, TEBTP18, 
                              TEBTP19, TEBTP20};

                // Same layout as TEB: CEB[n] is package n and CEB[0] is unused.
                _CEB = new float[] {0, CEBTP1, CEBTP2, CEBTP3, CEBTP4, CEBTP5, CEBTP6, CEBTP7, CEBTP8, CEBTP9, 
                              CEBTP10, CEBTP11, CEBTP12, CEBTP13, CEBTP14, CEBTP15, CEBTP16, CEBTP17, CEBTP18, 
                              CEBTP19, CEBTP20};
			}			
		}

		/// <summary>
		/// Writes only the one cycle's CO2 back to the row, as text. Cycles outside 1 to 8 are
		/// ignored.
		/// </summary>
		public void SaveByIdAndCycle(int Id, int cy)
		{

			// No null check here: an Id with no row throws NullReferenceException when a cycle
			// case runs.
			VGHGDS.VehicleRow  dRow = DataHandler.dsVGHG.Vehicle.FindByID(Id);

			// Example: cy 3 with cycleCo2[3] = 215 stores the text "215" in Co2Cycle3.
			switch (cy)
			{
				case 1:
					// Reads through the cycleCo2 property, so an array assigned by a caller is
					// used in place of the one made in the constructor.
					dRow.Co2Cycle1 = cycleCo2[1].ToString();
					break;

				case 2:
					dRow.Co2Cycle2 = cycleCo2[2].ToString();
					break;
				
				case 3:
					dRow.Co2Cycle3 = cycleCo2[3].ToString();
					break;
				
				case 4:
					dRow.Co2Cycle4 = cycleCo2[4].ToString();
					break;
				
				case 5:
					dRow.Co2Cycle5 = cycleCo2[5].ToString();
					break;
				
				case 6:
					dRow.Co2Cycle6 = cycleCo2[6].ToString();
					break;
				
				case 7:
					dRow.Co2Cycle7 = cycleCo2[7].ToString();
					break;
				
				case 8:
					dRow.Co2Cycle8 = cycleCo2[8].ToString();
					break;
			}

		}
				
		// properties
		public int id
		{
			// Setting id does not load the row; GetById must be called to fill the other fields.
			get {return _id;}
            set { _id = value; }
		}
		public int scenarioId
		{
			get {return _scenarioId;}
            set { _scenarioId = value; }
		}

		public int indexNo
		{
			get {return _indexNo;}
            set { _indexNo = value; }
		}

		public string mfr
		{
			get {return _mfr;}
            set { _mfr = value; }
		}

		public string model
		{
			get {return _model;}
            set { _model = value; }
		}

		public int typeNo
		{
			get {return _typeNo;}
            set { _typeNo = value; }
		}

		public string fleetType
		{
			get {return _fleetType;}
            set { _fleetType = value; }
		}

		public string Class 
		{
			get {return _class;}
            set { _class = value; }
		}

		/// <summary>
		/// Independent of cycleSales[0]; setting one does not change the other.
		/// </summary>
		public float baselineSales
		{
			get {return _baselineSales;}
            set { _baselineSales = value; }
		}

		/// <summary>
		/// The getter returns the array itself, so a caller's edits change this object's sales; it
		/// is null until GetById finds a row or a caller sets it.
		/// </summary>
		public float[] cycleSales
		{
			get {return _cycleSales;}
            set { _cycleSales = value; }
		}

		public float FE
		{
			get {return _FE;}
            set { _FE = value; }
		}

		public float tpCo2r
		{
			get {return _tpCo2r;}
            set { _tpCo2r = value; }
		}

		public float footPrint
		{
			get {return _footPrint;}
            set { _footPrint = value; }
		}

		/// <summary>
		/// Holds whatever text the FuelType cell had, including an empty string.
		/// </summary>
		public string fuelTyper
		{
			get {return _fuelTyper;}
            set { _fuelTyper = value; }
		}

		public float EC
		{
			get {return _EC;}
            set { _EC = value; }
		}

		public string refrigTyper
		{
			get {return _refrigTyper;}
            set { _refrigTyper = value; }
		}

        public float refrigLifeLeak
		{
			get {return _refrigLifeLeak;}
            set { _refrigLifeLeak = value; }
		}

		/// <summary>
		/// Returns the stored array, so changes made by a caller, including to the -1 markers,
		/// alter this object's values.
		/// </summary>
		public float[] TEB 
		{
			get {return _TEB;}
            set { _TEB = value; }
		}
		
		public float[] CEB
		{
			get {return _CEB;}
            set { _CEB = value; }
		}
		
		/// <summary>
		/// Setting a shorter array makes SaveByIdAndCycle throw for cycles beyond its length.
		/// </summary>
		public float[] cycleCo2
		{
			get {return _cycleCo2;}
            set { _cycleCo2 = value; }
		}		
	}
}
