/*
 * Holds one manufacturer's per-scenario fleet figures as settable properties and queries the
 * shared VGHGDS dataset for manufacturer names and vehicle IDs. Both query methods leave index 0
 * of their result empty, so real entries start at index 1.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace DataAccess
{
	public class Manufacturer
	{
		private int _scenarioID;
		private string _name;
		private float _carCo2trg;
		private float _trkCo2trg;
		private float _carLoLimit;
		private float _trkLoLimit;
		private float[] _carCo2avg;
		private float[] _trkCo2avg;
		private double _carSales;
		private double _trkSales;
		private float _Co2trg;
		private float _Co2avg;
		private double _TotTechCost;
		private int[] _VehicleIDs;

		/// <summary>
		/// Only the two average arrays are preallocated, with three slots each; the other arrays
		/// stay null until set.
		/// </summary>
		public Manufacturer()
		{
			carCo2avg = new float[3];
			trkCo2avg = new float[3];
		}

		/// <summary>
		/// Slot 0 stays null and names fill from slot 1, so a table of 4 manufacturers gives a
		/// 5-element array.
		/// </summary>
		public string[] GetNames()
		{
		VGHGDS ds=DataHandler.dsVGHG;
		
		VGHGDS.ManufacturerRow[] rows=(VGHGDS.ManufacturerRow[])ds.Manufacturer.Select();
		
		string[] result=new string[rows.Length+1];

		for(int i=0;i<rows.Length;i++)
		{
			result[i+1]=rows[i].Name;
		}
		return result;
		}

		public int[] GetVehicleIDs(int ScenarioID, string mfr, string fleetType)
		{
			VGHGDS ds=DataHandler.dsVGHG;
  
			// ScenarioID is compared as a quoted string; an empty mfr skips the manufacturer
			// clause and fleetType "A" skips the fleet clause, so both together select every
			// vehicle in the scenario.
			string Filter="[ScenarioID]= '" + ScenarioID + "' ";
    
			if (mfr.Length>0)
			{
				Filter=Filter + "And [Manufacturer]= '" + EscapeFilterValue(mfr) + "'";
			} 
    
			if (fleetType!="A")
			{
				Filter=Filter + "And [fleetType]= '" + EscapeFilterValue(fleetType) + "'";
			} 
    
			VGHGDS.VehicleRow[] rows=(VGHGDS.VehicleRow[])ds.Vehicle.Select(Filter);
			
			// Slot 0 stays 0 and IDs fill from slot 1 in the order Select returns the rows.
			int[] result = new int[rows.Length + 1];
			int i=1;
			foreach (VGHGDS.VehicleRow r in rows)
			{
				if (r!=null)
				{
					result[i]= r.ID;
					i++;
				}
			}
			
			// The same array is cached in VehicleIDs and returned, so a change made through either
			// reference is seen through the other.
			VehicleIDs = result;
			return VehicleIDs;
		}

		/// <summary>
		/// Doubles single quotes so a value such as a'b becomes a''b and stays inside the quoted
		/// filter literal; null is returned unchanged.
		/// </summary>
		private static string EscapeFilterValue(string value)
		{
			if (value == null)
				return value;
			return value.Replace("'", "''");
		}

		#region properties
		public int scenarioID
		{
			get{ return _scenarioID; }
			set{ _scenarioID = value; }
		}
		public string  name
		{
			get{ return _name; }
			set{ _name = value; }
		}
		public float  carCo2trg
		{
			get{ return _carCo2trg; }
			set{ _carCo2trg = value; }
		}
		public float  trkCo2trg
		{
			get{ return _trkCo2trg; }
			set{ _trkCo2trg = value; }
		}
		public float  carLoLimit
		{
			get{ return _carLoLimit; }
			set{ _carLoLimit = value; }
		}
		public float  trkLoLimit
		{
			get{ return _trkLoLimit; }
			set{ _trkLoLimit = value; }
		}
		public float[] carCo2avg
		{
			get{ return _carCo2avg; }
			set{ _carCo2avg = value; }
		}
		public float[] trkCo2avg
		{
			get{ return _trkCo2avg; }
			set{ _trkCo2avg = value; }
		}
		public double carSales
		{
			get{ return _carSales; }
			set{ _carSales = value; }
		}
		public double trkSales
		{
			get{ return _trkSales; }
			set{ _trkSales = value; }
		}
		public float Co2trg
		{
			get{ return _Co2trg; }
			set{ _Co2trg = value; }
		}
		public float Co2avg
		{
			get{ return _Co2avg; }
			set{ _Co2avg = value; }
		}
		public double TotTechCost
		{
			get{ return _TotTechCost; }
			set{ _TotTechCost = value; }
		}

		public int[] VehicleIDs
		{
			get{ return _VehicleIDs; }
			set{ _VehicleIDs = value; }
		}


		#endregion
	}
}
