using System;

namespace DradeVik
{
    /// <summary>
    /// One job's volume, rates and special instruction flag within a territory.
    /// </summary>
    public class TerritoryDwellingDetail
    {
        public TerritoryDwellingDetail(int jobId, int volume, bool hasSpecInst)
        {
            _JobId = jobId;
            _Volume = volume;
            _HasSpecialInstructions = hasSpecInst;
        }

        public TerritoryDwellingDetail(int jobId, int volume, bool hasSpecInst, decimal jobCustomRate, decimal surcharge, bool isApproved, int approvedById, bool isCustomRate, int sPCount, int runsheetTerritoryJobID)
            : this(jobId, volume, hasSpecInst)
        {
            _JobCustomRate = jobCustomRate;
            _Surcharge = surcharge;
            _IsApproved = isApproved;
            _ApprovedById = approvedById;
            _IsCustomRate = isCustomRate;
            _SPCount = sPCount;
            _RunsheetTerritoryJobID = runsheetTerritoryJobID;
        }

        private int _JobId;
        public int JobId { get { return _JobId; } set { _JobId = value; } }
        private int _Volume;
        public int Volume { get { return _Volume; } set { _Volume = value; } }
        private bool _HasSpecialInstructions;
        public bool HasSpecialInstructions { get { return _HasSpecialInstructions; } set { _HasSpecialInstructions = value; } }
        private decimal _SystemRate;
        public decimal SystemRate { get { return _SystemRate; } set { _SystemRate = value; } }
        private bool _IsCustomRate;
        public bool IsCustomRate { get { return _IsCustomRate; } set { _IsCustomRate = value; } }
        private decimal _JobCustomRate;
        public decimal JobCustomRate { get { return _JobCustomRate; } set { _JobCustomRate = value; } }
        private decimal _Surcharge;
        public decimal Surcharge { get { return _Surcharge; } set { _Surcharge = value; } }
        private bool _IsApproved;
        public bool IsApproved { get { return _IsApproved; } set { _IsApproved = value; } }
        private int _ApprovedById;
        public int ApprovedById { get { return _ApprovedById; } set { _ApprovedById = value; } }
        private int _SPCount;
        public int SPCount { get { return _SPCount; } set { _SPCount = value; } }
        private int _RunsheetTerritoryJobID;
        public int RunsheetTerritoryJobID { get { return _RunsheetTerritoryJobID; } set { _RunsheetTerritoryJobID = value; } }

        /// <summary>
        /// A custom rate or a surcharge needs a manager's approval; a plain system rate does not.
        /// </summary>
        public bool ApprovalOk { get { return _IsApproved || (!_IsCustomRate && _Surcharge == 0.0M); } }

        /// <summary>
        /// The volume paid per thousand at the system rate.
        /// </summary>
        public decimal TotalSystemRate { get { return (Convert.ToDecimal(_Volume) / 1000) * _SystemRate; } }

        /// <summary>
        /// The volume paid per thousand at the custom rate when one is set, else at the system rate,
        /// plus the surcharge.
        /// </summary>
        public decimal Total
        {
            get { return (Convert.ToDecimal(_Volume) / 1000) * (_IsCustomRate ? _JobCustomRate : _SystemRate) + _Surcharge; }
        }
    }
}
