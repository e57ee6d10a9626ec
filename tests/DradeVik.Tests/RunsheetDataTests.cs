/*
 * Checks two RunsheetData calculations on in-memory territories without calling the service: the
 * completion percentages of the territory list, and one job's volume and territory totals.
 */
using System;
using Xunit;

namespace DradeVik.Tests
{
	public class RunsheetDataTests
	{
		[Fact]
		public void CompletionPercentagesCountDatedTerritories()
		{
			var data = new RunsheetData();
			int distribution, supervision;
			data.GetCompletionPercentages(out distribution, out supervision);
			Assert.Equal(0, distribution);

			for (int i = 0; i < 8; i++)
				data.TerritoryList.Add(new Territory
				{
					ActualComplDate = i < 3 ? DateTime.Today : (DateTime?)null,
					SupervisionDate = i < 1 ? DateTime.Today : (DateTime?)null,
				});
			data.GetCompletionPercentages(out distribution, out supervision);
			// Three of eight territories have a completion date and one has a supervision date, so
			// 37.5 % expects 38 and 12.5 % expects 12, which is what rounding half to even gives.
			Assert.Equal(38, distribution);
			Assert.Equal(12, supervision);
		}

		[Fact]
		public void SingleJobTotalsCountOnlyAllocatedVolumeAsAllocated()
		{
			var data = new RunsheetData();
			var allocated = TerritoryTests.Build(1, 101, 400);
			allocated.DistributionAgentId = 7;
			data.TerritoryList.Add(allocated);
			data.TerritoryList.Add(TerritoryTests.Build(2, 101, 600));
			data.TerritoryList.Add(TerritoryTests.Build(3, 102, 900));
			var job = new Job { JobNumber = 101, VolumeDistrict = 1500, TerritoriesInDistrict = "0/12" };

			data.CalcSingleJobTotals(job);

			// Only territory 1 has an agent, so 1500 minus its 400 leaves 1100. The 1000 on the
			// runsheet is the 400 plus the 600 of both job 101 territories, and the count before
			// the slash becomes those two while the total of 12 stays.
			Assert.Equal(1000, job.VolumeOnRunsheet);
			Assert.Equal(1100, job.VolRemainAfterAllocation);
			Assert.Equal("2/12", job.TerritoriesInDistrict);
		}
	}
}
