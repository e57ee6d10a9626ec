/*
 * Checks Territory's rate total, custom-rate flags and special-instruction links on territories
 * built in memory. Build adds one job detail for each job and volume pair.
 */
using Xunit;

namespace DradeVik.Tests
{
	public class TerritoryTests
	{
		internal static Territory Build(int id, params int[] jobVolumePairs)
		{
			var ter = new Territory { TerritoryId = id, TerritoryName = "T" + id };
			// Reads the arguments as job and volume pairs; the remaining detail arguments are left
			// false or zero.
			for (int i = 0; i < jobVolumePairs.Length; i += 2)
				ter.SetVolumeAndSpecInstDetails(jobVolumePairs[i], jobVolumePairs[i + 1], false, 0, 0, false, 0, false, 0, 0);
			return ter;
		}

		[Fact]
		public void RateTotalPaysEachJobAtTheTierOfItsVolumeRank()
		{
			// job 2 has the most volume and takes tier 1, then job 1, then job 3
			var ter = Build(1, 1, 2000, 2, 3000, 3, 1000);
			// Rates 50, 40, 30, 20 and 10 go to the jobs by volume rank, per thousand: 3 × 50 + 2
			// × 40 + 1 × 30 = 260 over 6000.
			ter.GetDistributionAgentRateTotal(50, 40, 30, 20, 10, 0, out decimal total, out int volume);
			Assert.Equal(3 * 50 + 2 * 40 + 1 * 30m, total);
			Assert.Equal(6000, volume);
		}

		[Fact]
		public void RateTotalLoadsTieredJobsButNotCustomRatesOrSurcharges()
		{
			var ter = new Territory();
			ter.SetVolumeAndSpecInstDetails(1, 2000, false, 0, 5, false, 0, false, 0, 0);
			// Job 1 takes tier 1 with a surcharge of 5; job 2 carries a custom rate of 33 and its
			// flags set.
			ter.SetVolumeAndSpecInstDetails(2, 1000, false, 33, 0, true, 9, true, 0, 0);
			ter.GetDistributionAgentRateTotal(50, 40, 30, 20, 10, 0.15m, out decimal total, out int volume);
			// tier 1 loaded by 15 % plus the surcharge; the custom rate unloaded
			Assert.Equal(2 * 50 * 1.15m + 5 + 33, total);
		}

		[Fact]
		public void RateTotalRoundsOnceToCents()
		{
			// Two jobs of volume 1 at 2.5 each give 0.0025.
			var ter = Build(1, 1, 1, 2, 1);
			ter.GetDistributionAgentRateTotal(2.5m, 2.5m, 0, 0, 0, 0, out decimal total, out int volume);
			// 0.0025 + 0.0025 = 0.005, rounded half to even
			Assert.Equal(0.00m, total);
		}

		[Fact]
		public void HasCustomRatesWhenAJobHasACustomRateOrASurcharge()
		{
			Assert.False(Build(1, 1, 100).HasCustomRates());
			var ter = new Territory();
			// A surcharge alone, even a negative one, marks the territory as having custom rates
			// and sets OverrideRate.
			ter.SetVolumeAndSpecInstDetails(1, 100, false, 0, -2, false, 0, false, 0, 0);
			Assert.True(ter.HasCustomRates());
			Assert.True(ter.OverrideRate);
		}

		[Fact]
		public void UpdateSpecInstChangesTheFlagOrLinksAnUnknownJob()
		{
			var ter = Build(1, 1, 100);
			// For a linked job only the instruction flag changes and the volume of 100 stays.
			ter.UpdateSpecInst(1, true);
			Assert.True(ter.HasSpecialInstructions(1));
			Assert.Equal(100, ter.GetVolume(1));

			// An unknown job is linked with volume 0, which makes two jobs.
			ter.UpdateSpecInst(2, true);
			Assert.True(ter.IsLinkedToJob(2));
			Assert.Equal(0, ter.GetVolume(2));
			Assert.Equal(2, ter.GetJobCount());
		}

		[Fact]
		public void ApprovalIsNeededForCustomRatesAndSurchargesOnly()
		{
			Assert.True(new TerritoryDwellingDetail(1, 100, false).ApprovalOk);
			// A surcharge without the approval arguments fails approval, while the custom rate
			// with both flags true passes.
			Assert.False(new TerritoryDwellingDetail(1, 100, false, 0, 3, false, 0, false, 0, 0).ApprovalOk);
			Assert.True(new TerritoryDwellingDetail(1, 100, false, 40, 0, true, 9, true, 0, 0).ApprovalOk);
		}
	}
}
