/*
 * Holds one territory's scheduling, supervision, rating and payment fields, together with a
 * private per-job dictionary of dwelling details keyed by job id. LoadFromDataRow fills the scalar
 * fields from a database row. The dictionary is filled separately by SetVolumeAndSpecInstDetails
 * or UpdateSpecInst, so the two steps can happen in either order. The dictionary is created on
 * first use, and every reader treats a missing dictionary as no linked jobs. The job-count label,
 * OverrideRate (through HasCustomRates) and the agent rate total are all computed from that
 * dictionary on each call rather than stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ComponentModel;

namespace DradeVik
{
    public class Territory
    {
        public Territory() { }
        private int _TerritoryId;
        public int TerritoryId { get { return _TerritoryId; } set { _TerritoryId = value; } }
        private string _TerritoryName;
        public string TerritoryName { get { return _TerritoryName; } set { _TerritoryName = value; } }
        private string _TerritoryCode;
        public string TerritoryCode { get { return _TerritoryCode; } set { _TerritoryCode = value; } }
        /// <summary>
        /// The count comes from GetJobCount, so it includes jobs added by UpdateSpecInst with zero
        /// volume. For example, code "A5" with one linked job gives "A5 (1 job)", and with none
        /// gives "A5 (0 jobs)".
        /// </summary>
        public string TerritoryCodeWithJobCount
        {
            get
            {
                if (this.GetJobCount() == 1)
                    return string.Format("{0} ({1} job)", this.TerritoryCode, this.GetJobCount());
                else
                    return string.Format("{0} ({1} jobs)", this.TerritoryCode, this.GetJobCount());
            }
        }
        private int? _RunSheetTerritoryID;
        public int? RunSheetTerritoryID { get { return _RunSheetTerritoryID; } set { _RunSheetTerritoryID = value; } }
        private int _Dwellings;
        public int Dwellings { get { return _Dwellings; } set { _Dwellings = value; } }
        private decimal? _RateTotal;
        public decimal? RateTotal { get { return _RateTotal; } set { _RateTotal = value; } }
        private decimal? _SystemRate;
        public decimal? SystemRate { get { return _SystemRate; } set { _SystemRate = value; } }
        /// <summary>
        /// Not backed by CustomRate or SystemRate: it is recomputed from the per-job details on
        /// every read, so it changes as soon as details are added or removed.
        /// </summary>
        public bool OverrideRate { get { return HasCustomRates(); } }
        private decimal? _CustomRate;
        public decimal? CustomRate { get { return _CustomRate; } set { _CustomRate = value; } }
        private string _ReasonCustomRate;
        public string ReasonCustomRate { get { return _ReasonCustomRate; } set { _ReasonCustomRate = value; } }
        private string _Comments;
        public string Comments { get { return _Comments; } set { _Comments = value; } }
        private int? _DistributionAgentId;
        public int? DistributionAgentId { get { return _DistributionAgentId; } set { _DistributionAgentId = value; } }
        private int? _GPSTrackerId;
        public int? GPSTrackerId { get { return _GPSTrackerId; } set { _GPSTrackerId = value; } }
        private int? _ContactAgentStatus;
        public int? ContactAgentStatus { get { return _ContactAgentStatus; } set { _ContactAgentStatus = value; } }
        private int? _PickupDeliverId;
        public int? PickupDeliverId { get { return _PickupDeliverId; } set { _PickupDeliverId = value; } }
        private int? _WarehouseId;
        public int? WarehouseId { get { return _WarehouseId; } set { _WarehouseId = value; } }
        private DateTime? _PickupDelDate;
        public DateTime? PickupDelDate { get { return _PickupDelDate; } set { _PickupDelDate = value; } }
        /// <summary>
        /// Only dates strictly before today count. A pickup set for today at any time is not
        /// earlier than today's midnight, so it gives false, and a missing date also gives false.
        /// </summary>
        public bool IsPastPickupDate { get { if (PickupDelDate == null) return false; if (PickupDelDate < DateTime.Today)return true; return false; } }
        private DateTime? _StartDate;
        public DateTime? StartDate { get { return _StartDate; } set { _StartDate = value; } }
        private DateTime? _ForecastCompleted;
        public DateTime? ForecastCompleted { get { return _ForecastCompleted; } set { _ForecastCompleted = value; } }
        private DateTime? _ActualComplDate;
        public DateTime? ActualComplDate { get { return _ActualComplDate; } set { _ActualComplDate = value; } }
        private DateTime? _GPSReturned;
        public DateTime? GPSReturned { get { return _GPSReturned; } set { _GPSReturned = value; } }
        /// <summary>
        /// The three confirmation fields are ints read from the IsPDCColor, IsSDCColor and
        /// IsCDCColor columns, so any integer the column holds passes through unchanged.
        /// </summary>
        private int _IsPickupDateConfirmed;
        public int IsPickupDateConfirmed { get { return _IsPickupDateConfirmed; } set { _IsPickupDateConfirmed = value; } }
        private int _IsStartDateConfirmed;
        public int IsStartDateConfirmed { get { return _IsStartDateConfirmed; } set { _IsStartDateConfirmed = value; } }
        private int _IsCompletedDateConfirmed;
        public int IsCompletedDateConfirmed { get { return _IsCompletedDateConfirmed; } set { _IsCompletedDateConfirmed = value; } }
        private int? _DelayReasonId;
        public int? DelayReasonId { get { return _DelayReasonId; } set { _DelayReasonId = value; } }
        private int? _SupervisorId;
        public int? SupervisorId { get { return _SupervisorId; } set { _SupervisorId = value; } }
        private int? _ContactSupervisiorStatus;
        public int? ContactSupervisiorStatus { get { return _ContactSupervisiorStatus; } set { _ContactSupervisiorStatus = value; } }
        private DateTime? _ForecastSupDate;
        public DateTime? ForecastSupDate { get { return _ForecastSupDate; } set { _ForecastSupDate = value; } }
        private DateTime? _SupervisionDate;
        public DateTime? SupervisionDate { get { return _SupervisionDate; } set { _SupervisionDate = value; } }
        private int _SupervisorRating;
        public int SupervisorRating { get { return _SupervisorRating; } set { _SupervisorRating = value; } }

        /// <summary>
        /// The raw rating is formatted without clamping, so 7 gives "7 / 10" and 12 would give "12
        /// / 10".
        /// </summary>
        public string SupervisorRatingEx { get { return string.Format("{0} / 10", SupervisorRating); } }
        private bool _PaymentApproved;
        public bool PaymentApproved { get { return _PaymentApproved; } set { _PaymentApproved = value; } }
        private DateTime? _DateApproved;
        public DateTime? DateApproved { get { return _DateApproved; } set { _DateApproved = value; } }
        private int? _ApproverId;
        public int? ApproverId { get { return _ApproverId; } set { _ApproverId = value; } }
        private string _ApproverName;
        public string ApproverName { get { return _ApproverName; } set { _ApproverName = value; } }
        /// <summary>
        /// No column maps straight to this flag; LoadFromDataRow sets it from whether PaymentDate
        /// has a value.
        /// </summary>
        private bool _PaymentMade;
        public bool PaymentMade { get { return _PaymentMade; } set { _PaymentMade = value; } }
        private bool _IsEnabled;
        public bool IsEnabled { get { return _IsEnabled; } set { _IsEnabled = value; } }
        private DateTime? _pickupConfirmDate;
        public DateTime? PickupConfirmDate { get { return _pickupConfirmDate; } set { _pickupConfirmDate = value; } }
        private string _JobNumber;
        public string JobNumber { get { return _JobNumber; } set { _JobNumber = value; } }
        private string _Client;
        public string Client { get { return _Client; } set { _Client = value; } }
        private int? _MaterialReceivedId;
        public int? MaterialReceivedId { get { return _MaterialReceivedId; } set { _MaterialReceivedId = value; } }
        private int? _QualityAssuranceId;
        public int? QualityAssuranceId { get { return _QualityAssuranceId; } set { _QualityAssuranceId = value; } }
        private string _total;
        public string total { get { return _total; } set { _total = value; } }

        private bool _GPSMapReceived;
        public bool GPSMapReceived { get { return _GPSMapReceived; } set { _GPSMapReceived = value; } }
        private DateTime? _GPSMapReceivedDate;
        public DateTime? GPSMapReceivedDate { get { return _GPSMapReceivedDate; } set { _GPSMapReceivedDate = value; } }

        /// <summary>
        /// Several column names differ from the property names (Name, Number, PickupDelivery,
        /// MaterialReceived, CompleteDate, ForecastDate, SupervisiorID, UserName), so a rename on
        /// either side must be matched here. The DataRow indexer throws if a column is absent.
        /// Nullable columns turn DBNull into null. The values read straight through Convert.ToInt32
        /// or Convert.ToBoolean (TerritoryId, Dwellings, the three colour flags, SupervisorRating,
        /// PaymentApproved) throw on DBNull, while Convert.ToString turns DBNull into an empty
        /// string. The per-job dictionary is left as it was.
        /// </summary>
        public void LoadFromDataRow(DataRow dr)
        {
            TerritoryId = Convert.ToInt32(dr["TerritoryId"]);
            TerritoryName = Convert.ToString(dr["Name"]);
            // Drops the trailing separator of the joined job ids; an empty value stays empty.
            JobNumber = dr["TerritoryJobIds"].ToString().TrimEnd(',');
            Client = Convert.ToString(dr["ClientName"]);
            TerritoryCode = Convert.ToString(dr["Number"]);
            RunSheetTerritoryID = dr["RunSheetTerritoryID"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["RunSheetTerritoryID"]);
            Dwellings = Convert.ToInt32(dr["Dwellings"]);
            RateTotal = dr["RateTotal"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(dr["RateTotal"]);
            SystemRate = dr["SystemRate"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(dr["SystemRate"]);
            CustomRate = dr["CustomRate"] == DBNull.Value ? (decimal?)null : Convert.ToDecimal(dr["CustomRate"]);
            ReasonCustomRate = Convert.ToString(dr["ReasonCustomRate"]);
            Comments = Convert.ToString(dr["Comments"]);
            DistributionAgentId = dr["DistributionAgentID"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["DistributionAgentID"]);
            GPSTrackerId = dr["GPSTrackerId"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["GPSTrackerId"]);
            ContactAgentStatus = dr["ContactAgentStatus"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["ContactAgentStatus"]);
            PickupDeliverId = dr["PickupDelivery"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["PickupDelivery"]);
            WarehouseId = dr["WarehouseID"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["WarehouseID"]);
            MaterialReceivedId = dr["MaterialReceived"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["MaterialReceived"]);
            PickupDelDate = dr["PickupDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["PickupDate"]);
            StartDate = dr["StartDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["StartDate"]);
            ForecastCompleted = dr["CompleteDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["CompleteDate"]);
            ActualComplDate = dr["ActualCompletionDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["ActualCompletionDate"]);
            GPSReturned = dr["GPSReturned"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["GPSReturned"]);
            IsPickupDateConfirmed = Convert.ToInt32(dr["IsPDCColor"]);
            IsStartDateConfirmed = Convert.ToInt32(dr["IsSDCColor"]);
            IsCompletedDateConfirmed = Convert.ToInt32(dr["IsCDCColor"]);
            DelayReasonId = dr["DelayReasonID"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["DelayReasonID"]);
            SupervisorId = dr["SupervisiorID"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["SupervisiorID"]);
            ContactSupervisiorStatus = dr["ContactSupervisiorStatus"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["ContactSupervisiorStatus"]);
            ForecastSupDate = dr["ForecastDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["ForecastDate"]);
            SupervisionDate = dr["SupervisionDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["SupervisionDate"]);
            SupervisorRating = Convert.ToInt32(dr["SupervisorRating"]);
            PaymentApproved = Convert.ToBoolean(dr["PaymentApproved"]);
            DateApproved = dr["DateApproved"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["DateApproved"]);
            ApproverId = dr["ApproverID"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["ApproverID"]);
            ApproverName = Convert.ToString(dr["UserName"]);
            // Any PaymentDate value marks the territory as paid and disables it. A row with
            // PaymentDate set gives PaymentMade true and IsEnabled false, and a null one gives the
            // reverse.
            PaymentMade = dr["PaymentDate"] != DBNull.Value;
            IsEnabled = !PaymentMade;
            PickupConfirmDate = dr["PickConfirmDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["PickConfirmDate"]);
            QualityAssuranceId = dr["QualityAssuranceId"] == DBNull.Value ? (int?)null : Convert.ToInt32(dr["QualityAssuranceId"]);
            // Kept as a string, so DBNull becomes an empty string and a numeric column is
            // formatted with the current culture.
            total = Convert.ToString(dr["total"]);
            // DBNull maps to false rather than null because this property is a plain bool.
            GPSMapReceived = dr["GPSMapReceived"] == DBNull.Value ? false : Convert.ToBoolean(dr["GPSMapReceived"]);
            GPSMapReceivedDate = dr["GPSMapReceivedDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["GPSMapReceivedDate"]);
        }

        /// <summary>
        /// Null until SetVolumeAndSpecInstDetails or UpdateSpecInst first runs; each member below
        /// checks for null before use.
        /// </summary>
        Dictionary<int, TerritoryDwellingDetail> _VolumeList;
        /// <summary>
        /// Builds a new list on each call, so adding to or removing from the returned list leaves
        /// the dictionary unchanged. Ties in volume fall back to ascending job id. For example,
        /// jobs 7 and 3 with volume 1000 and job 9 with volume 3000 come out as 9, 3, 7.
        /// </summary>
        public BindingList<TerritoryDwellingDetail> GetVolumeListOrderedByVolumeDesc()
        {
            BindingList<TerritoryDwellingDetail> bindList = new BindingList<TerritoryDwellingDetail>();
            if (_VolumeList == null) return bindList;
            foreach (KeyValuePair<int, TerritoryDwellingDetail> v in _VolumeList.OrderByDescending(x => x.Value.Volume).ThenBy(x => x.Value.JobId))
            {
                bindList.Add(v.Value);
            }
            return bindList;
        }

        /// <summary>
        /// Returns true as soon as any detail has a custom rate or a non-zero surcharge; a job with
        /// a 2.50 surcharge and no custom rate is enough. With no details at all the loop never
        /// runs and the result is false.
        /// </summary>
        public bool HasCustomRates()
        {
            BindingList<TerritoryDwellingDetail> bindList = this.GetVolumeListOrderedByVolumeDesc();

            if (bindList == null) return false;
            else
            {
                foreach (TerritoryDwellingDetail dd in bindList)
                {
                    if (dd.IsCustomRate || dd.Surcharge != 0.0M)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        
        /// <summary>
        /// Dictionary.Add throws ArgumentException when the job id is already present, including an
        /// entry created earlier by UpdateSpecInst. To replace a job's details, call RemoveVolume
        /// first.
        /// </summary>
        public void SetVolumeAndSpecInstDetails(int jobId, int volume, bool hasSpecInst, decimal jobCustomRate, decimal surcharge, bool isApproved, int approvedById, bool isCustomRate, int sPCount, int runsheetTerritoryJobID)
        {
            if (_VolumeList == null) _VolumeList = new Dictionary<int, TerritoryDwellingDetail>();
            _VolumeList.Add(jobId, new TerritoryDwellingDetail( jobId, volume, hasSpecInst, jobCustomRate, surcharge,isApproved,approvedById,isCustomRate,sPCount,runsheetTerritoryJobID));
        }

        /// <summary>
        /// An existing entry only has its flag changed and keeps its volume. A missing job is added
        /// with volume 0 through the shorter constructor. From then on it counts in GetJobCount,
        /// IsLinkedToJob and HasVolumesAllocated, and it blocks a later SetVolumeAndSpecInstDetails
        /// for the same id.
        /// </summary>
        public void UpdateSpecInst(int jobId, bool hasSpecInst)
        {
            TerritoryDwellingDetail dd = null;
            if (_VolumeList != null) _VolumeList.TryGetValue(jobId, out dd);
            if (dd != null) dd.HasSpecialInstructions = hasSpecInst;
            else
            {
                if (_VolumeList == null) _VolumeList = new Dictionary<int, TerritoryDwellingDetail>();
                _VolumeList.Add(jobId, new TerritoryDwellingDetail(jobId, 0, hasSpecInst));
            }
        }

        /// <summary>
        /// Returns 0 both for a job that is not linked and for a linked job with zero volume; use
        /// IsLinkedToJob to tell the two apart.
        /// </summary>
        public int GetVolume(int jobId)
        {
            if (_VolumeList == null)
                return 0;
            else
            {
                TerritoryDwellingDetail dd = null;
                _VolumeList.TryGetValue(jobId, out dd);
                if (dd != null) return dd.Volume;
                else return 0;
            }
        }

        public int GetJobCount()
        {
            if (_VolumeList == null)
                return 0;
            else
                return _VolumeList.Count;
        }

        /// <summary>
        /// Dictionary.Remove returns false for an unknown key instead of throwing, so removing a
        /// job that was never linked does nothing.
        /// </summary>
        public void RemoveVolume(int jobId)
        {
            if (_VolumeList == null) return;
            _VolumeList.Remove(jobId);
        }

        /// <summary>
        /// Equivalent to GetJobCount() &gt; 0, so an entry with zero volume still makes this true.
        /// </summary>
        public bool HasVolumesAllocated
        {
            get
            {
                if (_VolumeList == null || _VolumeList.Count == 0) return false;
                else return true;
            }
        }

        /// <summary>
        /// Unlinked jobs give false, the same as linked jobs without special instructions.
        /// </summary>
        public bool HasSpecialInstructions(int jobId)
        {
            TerritoryDwellingDetail dd = null;
            if (_VolumeList != null) _VolumeList.TryGetValue(jobId, out dd);
            if (dd != null) return dd.HasSpecialInstructions;
            else return false;
        }


        public bool IsLinkedToJob(int jobId)
        {
            if (_VolumeList == null) return false;
            else return _VolumeList.ContainsKey(jobId);
        }

        /// <summary>
        /// Jobs 4 and 9 give "4,9" with no trailing comma. No jobs give an empty string, either
        /// from the null check or from joining an empty array.
        /// </summary>
        public string GetLinkedJobIds()
        {
            if (_VolumeList == null) return string.Empty;
            return string.Join(",", _VolumeList.Keys.ToArray());
        }

        //Calculate the Rate Total for this territory based on the volumes per job
        //Calculate based on Distribution Agent rates

        public void GetDistributionAgentRateTotal(decimal item1rate, decimal item2rate, decimal item3rate, decimal item4rate,
                                                  decimal item5rate, decimal agentLoadingPercent, out decimal rateTotal, out int volumeTotal)
        {
            // Details are ranked by descending volume, and the first five are priced with
            // item1rate to item5rate in that order, so the largest job uses item1rate. From the
            // sixth detail on, no switch case matches: the volume still adds to volumeTotal but
            // nothing adds to rateTotal. For example, volumes 3000 and 1000 use item1rate for the
            // 3000 and item2rate for the 1000, and volumeTotal is 4000.
            BindingList<TerritoryDwellingDetail> bindList = this.GetVolumeListOrderedByVolumeDesc();
            int index = 1;
            rateTotal = 0.0M;
            volumeTotal = 0;
            foreach (TerritoryDwellingDetail item in bindList)
            {
                switch (index)
                {
                    case 1:
                        rateTotal += GetDistributionAgentRateTotalHelper(item, item1rate, agentLoadingPercent);
                        break;
                    case 2:
                        rateTotal += GetDistributionAgentRateTotalHelper(item, item2rate, agentLoadingPercent);
                        break;
                    case 3:
                        rateTotal += GetDistributionAgentRateTotalHelper(item, item3rate, agentLoadingPercent);
                        break;
                    case 4:
                        rateTotal += GetDistributionAgentRateTotalHelper(item, item4rate, agentLoadingPercent);
                        break;
                    case 5:
                        rateTotal += GetDistributionAgentRateTotalHelper(item, item5rate, agentLoadingPercent);
                        break;
                }
                volumeTotal += item.Volume;
                index++;
            };
            // Only the final sum is rounded, and Math.Round on a decimal defaults to rounding
            // halves to even, so 1.125 becomes 1.12 and 1.135 becomes 1.14.
            rateTotal = Math.Round(rateTotal, 2);
        }

        /// <summary>
        /// Rates are per thousand units of volume. Volume 2500 at rate 40 gives 2.5 × 40 = 100;
        /// with loading 0.1 that becomes 110, and a surcharge of 5 makes 115. With a custom rate of
        /// 30 instead, the result is 2.5 × 30 = 75 plus the 5 surcharge, with no loading.
        /// </summary>
        private decimal GetDistributionAgentRateTotalHelper(TerritoryDwellingDetail item, decimal itemRate, decimal agentLoadingPercent)
        {
            decimal temp = 0.0M;
            if (item.IsCustomRate)
                temp += ((Convert.ToDecimal(item.Volume) / 1000) * item.JobCustomRate);
            else
            {
                temp += ((Convert.ToDecimal(item.Volume) / 1000) * itemRate);
                // The loading is a fraction, so 0.1 raises the amount by 10 percent, and it
                // applies only to amounts priced at the agent's rate, never to custom-rate jobs.
                if (agentLoadingPercent != 0.0M) temp = (agentLoadingPercent + 1) * temp;
            }
            // The surcharge is added after the loading, so it is never scaled, and it applies to
            // custom-rate jobs as well.
            temp += item.Surcharge;
            return temp;
        }
    }
}
