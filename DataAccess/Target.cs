/*
 * Loads one row of eight float targets for a scenario and cycle from the shared DataHandler.dsVGHG
 * data set. The targets are four for cars (A–D) and four for trucks (A–D), and they are exposed as
 * read-only properties.
 */
namespace DataAccess
{
	public class Target
	{
		private int _scenarioID;
		private float _carA;
		private float _carB;
		private float _carC;
		private float _carD; 
		private float _trkA;
		private float _trkB;
		private float _trkC;
		private float _trkD;

		public Target()
		{
		
		}

		public void GetForScenarioAndCycle(int scenarioID, int cy)
        {
			VGHGDS ds  = DataHandler.dsVGHG;
		
			// The scenario ID is passed to the lookup as text while the cycle stays an int.
			VGHGDS.TargetRow dRow = ds.Target.FindByScenarioIDCycle(scenarioID.ToString(), cy);

			// If no row matches, every field, scenarioID included, keeps its previous value, which
			// is 0 on a new object.
			if (dRow != null) 
			{
				_scenarioID = scenarioID;
				_carA  = dRow.CarA;
				_carB  = dRow.CarB ;
				_carC  = dRow.CarC;
				_carD  = dRow.CarD;
				_trkA  = dRow.TrkA;
				_trkB  = dRow.TrkB;
				_trkC  = dRow.TrkC;
				_trkD  = dRow.TrkD;
			}			
		}

		
		public int scenarioID
		{
			get {return _scenarioID;}
		}

		public float carA
		{
			get {return _carA;}
		}

		public float carB
		{
			get {return _carB;}
		}

		public float carC
		{
			get {return _carC;}
		}

		public float carD
		{
			get {return _carD;}
		}

		public float trkA
		{
			get {return _trkA;}
		}

		public float trkB
		{
			get {return _trkB;}
		}

		public float trkC
		{
			get {return _trkC;}
		}

		public float trkD
		{
			get {return _trkD;}
		}
	}
}
