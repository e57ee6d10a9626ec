/*
 * Job holds one job row of client, volume, date and territory data. LoadFromDataRow sets every
 * property from a DataRow and uses 0, null or "N/A" where some columns are DBNull.
 * SetTerritoriesInDistrict rewrites the number before the slash in TerritoriesInDistrict.
 */
using System;
using System.Data;


namespace DradeVik
{
	public class Job
	{
		public bool IsSelected { get; set; }
		public string Client { get; set; }
		public int JobNumber { get; set; }
		public string JobStatus { get; set; }
		public int VolumeDistrict { get; set; }
		public int VolRemainAfterAllocation { get; set; }
		public string TerritoriesInDistrict { get; set; }
		public int VolumeOnRunsheet { get; set; }
		public int VolumeExpected { get; set; }
		public int StockOnHand { get; set; }
		public int AdditionalVolumeExpected { get; set; }
		private DateTime? _AdditionalExpectedDate;

		public DateTime? AdditionalExpectedDate
		{
			get
			{
				// A stored 1900-01-01 reads as null, and the backing field is cleared as well.
				if (_AdditionalExpectedDate == new DateTime(1900, 1, 1))
				{
					_AdditionalExpectedDate = null;
				}

				return _AdditionalExpectedDate;
			}
			set { _AdditionalExpectedDate = value; }
		}

		public DateTime? ClientDeadline { get; set; }
		public string Instructions { get; set; }
		public int QuotationID { get; set; }
		public bool IsAllreadyExistingInRunsheet { get; set; }
		public DateTime? InterimStatusReport { get; set; }
		public DateTime? FinalStatusReport { get; set; }
		public string ItemDescription { get; set; }

		public void LoadFromDataRow(DataRow dr)
		{
			IsSelected = false;
			Client = Convert.ToString(dr["JobName"]);
			JobNumber = Convert.ToInt32(dr["JobNumber"]);
			JobStatus = Convert.ToString(dr["Jobstatus"]);
			VolumeDistrict = Convert.ToInt32(dr["TotalVol"]);
			VolRemainAfterAllocation = Convert.ToInt32(dr["VolRemain"]);
			TerritoriesInDistrict = Convert.ToString(dr["TerritoriesDist"]);
			VolumeOnRunsheet = Convert.ToInt32(dr["VolRunsheet"]);
			// VolExpected, SOH and AddVol fall back to 0 on DBNull. The other integer columns are
			// converted with no DBNull check.
			VolumeExpected = dr["VolExpected"] == DBNull.Value ? 0 : Convert.ToInt32(dr["VolExpected"]);
			StockOnHand = dr["SOH"] == DBNull.Value ? 0 : Convert.ToInt32(dr["SOH"]);
			AdditionalVolumeExpected = dr["AddVol"] == DBNull.Value ? 0 : Convert.ToInt32(dr["AddVol"]);
			AdditionalExpectedDate = dr["AddDate"] != DBNull.Value ? Convert.ToDateTime(dr["AddDate"]) : (DateTime?)null;
			// Unlike the nullable dates around it, ClientDeadline is converted with no DBNull
			// check.
			ClientDeadline = Convert.ToDateTime(dr["ClientDeadline"]);
			Instructions = Convert.ToString(dr["Instructions"]);
			QuotationID = Convert.ToInt32(dr["QuotationID"]);
			InterimStatusReport = dr["InterimStatusReport"] != DBNull.Value ? Convert.ToDateTime(dr["InterimStatusReport"]) : (DateTime?)null;
			FinalStatusReport = dr["FinalStatusReport"] != DBNull.Value ? Convert.ToDateTime(dr["FinalStatusReport"]) : (DateTime?)null;
			// DBNull and an empty string both end up as "N/A".
			ItemDescription = dr["ItemDesc"] == DBNull.Value ? "N/A" : Convert.ToString(dr["ItemDesc"]);
			if (ItemDescription == "")
			{
				ItemDescription = "N/A";
			}
		}


		public void SetTerritoriesInDistrict(int number)
		{
			// Keeps the integer after the first slash and puts number in front of it, so "3/7"
			// with number 5 becomes "5/7". With no slash, IndexOf returns -1 and the whole text is
			// parsed, so "7" also becomes "5/7".
			var oldVal = Convert.ToInt32(TerritoriesInDistrict.Substring(TerritoriesInDistrict.IndexOf("/") + 1));
			TerritoriesInDistrict = $"{number}/{oldVal}";
		}
	}
}
