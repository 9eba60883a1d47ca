namespace Custom.Sources
{
    public static class SingleExtensions
    {        
        /// <summary>
        /// Returns -1 below min, 1 above max and 0 inside, with both bounds inclusive.
        /// </summary>
        public static int IsInRange(this float value, float min, float max)
		{
			if(value < min)
				return -1;		

			if(value > max)
				return 1;
			
			return 0;  //in boundaries
		}

		/// <summary>
		/// Returns the shared side when both ends of A fall on the same side of B, otherwise 0,
		/// meaning an overlap.
		/// </summary>
		public static int MinMaxAIsInRange(float minA, float maxA, float minB, float maxB)
		{
			//if both in between, we must not check only one value min or max
			
			var resultA = IsInRange(minA, minB, maxB); 
			var resultB = IsInRange(maxA, minB, maxB);
			if(resultA == resultB)
				return resultA;
			return 0;
		}
    }
}
