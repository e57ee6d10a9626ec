using System;
using Xunit;

namespace DradeVik.Tests
{
	public class JobTests
	{
		[Fact]
		public void SetTerritoriesInDistrictKeepsTheDistrictCount()
		{
			var job = new Job { TerritoriesInDistrict = "3/10" };
			job.SetTerritoriesInDistrict(5);
			Assert.Equal("5/10", job.TerritoriesInDistrict);
		}
	}
}
