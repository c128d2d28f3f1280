/*
 * Loads one scenario's economic inputs from the shared VGHGDS dataset and precomputes two per-year
 * discount factor tables, exposed through read-only properties once GetForScenario finds a row.
 */
using System;
using System.Data.Odbc;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

namespace DataAccess
{
	public class Economics
	{
		private int _scenarioID;
		private int _payback;
		private float _rate;
		private float _fine;
		private float _gap;
		private float _threshCost;
		private float _incrRate;
		private float _lifeCarVMT;
		private float _lifeTrkVMT;
		private float[] _DRx;
		private float[] _DRc;

		public Economics()
		{
		}

		/// <summary>
		/// If no row has this scenario ID as its text key, nothing changes, so DRx and DRc stay
		/// null on a new instance.
		/// </summary>
		public void GetForScenario(int scenarioID)
		{
		VGHGDS ds=DataHandler.dsVGHG;
		VGHGDS.EconomicsRow row=ds.Economics.FindByScenarioID(scenarioID.ToString());
		if (row != null)
		{
			_scenarioID = scenarioID;
			_payback = (int)row.PayPeriod;
			_rate = row.DiscountRate;
			_fine = row.CafeFine;
			_gap = row.Gap;
			_threshCost = row.ThreshCost;
			_incrRate = row.CO2IncrRate;
			_lifeCarVMT = row.CarLifeVMT;
			_lifeTrkVMT = row.TrkLifeVMT;

			// Calculate discount rates
			_DRx = new float[37];
			_DRc = new float[37];
			for (int yr=1; yr<DRx.Length; yr++)
				_DRx[yr] = (float)Math.Round((1.0+0.5*this.rate) / Math.Pow((1f+this.rate),yr),6);
			// DRc uses rate minus incrRate instead, e.g. 0.07 - 0.02 = 0.05 gives 1.025/1.05 =
			// 0.97619 for year 1.
			float incRate = this.rate - this.incrRate;
			for (int yr=1; yr<DRc.Length; yr++)
				_DRc[yr] = (float)Math.Round((1.0+0.5*incRate) / Math.Pow((1f+incRate),yr),6);

		}
		}


		#region properties

		public int scenarioID
		{
			get{ return _scenarioID; }
		}
		public int payback
		{
			get{ return _payback; }
		}
		public float rate
		{
			get{ return _rate; }
		}
		public float fine
		{
			get{ return _fine; }
		}
		public float gap
		{
			get{ return _gap; }
		}
		public float threshCost
		{
			get{ return _threshCost; }
		}
		public float incrRate
		{
			get{ return _incrRate; }
		}
		public float lifeCarVMT
		{
			get{ return _lifeCarVMT; }
		}
		public float lifeTrkVMT
		{
			get{ return _lifeTrkVMT; }
		}
		public float[] DRx
		{
			get{ return _DRx; }
		}
		public float[] DRc
		{
			get{ return _DRc; }
		}
		#endregion
	}
}
