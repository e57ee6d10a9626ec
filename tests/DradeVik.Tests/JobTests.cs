/*
 * Checks two Job property rules without a window.
 */
using System;
using Xunit;

namespace DradeVik.Tests
{
	public class JobTests
	{
		/// <summary>
		/// A value with no slash is taken as the district count, so 7 becomes 5/7.
		/// </summary>
		[Theory]
		[InlineData("3/10", "5/10")]
		[InlineData("7", "5/7")]
		public void SetTerritoriesInDistrictKeepsTheDistrictCount(string before, string after)
		{
			var job = new Job { TerritoriesInDistrict = before };
			job.SetTerritoriesInDistrict(5);
			Assert.Equal(after, job.TerritoriesInDistrict);
		}

		[Fact]
		public void AdditionalExpectedDateOf1900MeansNoDate()
		{
			var job = new Job { AdditionalExpectedDate = new DateTime(1900, 1, 1) };
			Assert.Null(job.AdditionalExpectedDate);
			job.AdditionalExpectedDate = new DateTime(2026, 12, 14);
			Assert.Equal(new DateTime(2026, 12, 14), job.AdditionalExpectedDate);
		}
	}
}
