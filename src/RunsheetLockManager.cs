using System;
using System.ComponentModel;
using System.Linq;
using DradeVik.DradeVikWebService;


namespace DradeVik
{
	/// <summary>
	/// Holds a web-service lock on one runsheet. A BackgroundWorker refreshes the lock until it is
	/// released or lost, and each change is reported through LockChange.
	/// </summary>
	class RunsheetLockManager
	{
		private BackgroundWorker _LockThread;
		Authentication _LockAuth;

		private volatile bool _MaintainLock = true;
		private bool _LockActive = false;

		private int _RunsheetId;
		private int _ActiveUserId;

		private int _MaintainLockPeriod = 0;


		private DradeVikWebServiceSoapClient _WS = new DradeVikWebServiceSoapClient();

		public enum RunsheetLockStatus
		{
			Unknown,
			NotLocked,
			LockedByAnotherUser,
			LockedByCurrentUser
		}
		private RunsheetLockStatus _LockStatus = RunsheetLockStatus.Unknown;

		public enum LockEventType
		{
			LockObtained,
			LockReleased,
			LockLost,
			UnableToLock,
			LockedByAnotherUser,
		}
		public delegate void RunsheetLockEvent(object sender, LockEventType lockEvent);
		public event RunsheetLockEvent LockChange;

		public RunsheetLockManager(int runSheetId, int activeUserId)
		{
			_RunsheetId = runSheetId;
			_ActiveUserId = activeUserId;
		}

		public void LockRunsheet()
		{
			//Don't try to lock a new runsheet, nothing there to lock
			if (_RunsheetId == -1 ) return;

			_LockAuth = new Authentication()
			{
				UserAccount = DradeVik.Properties.Settings.Default.WS_UserAccount,
				UserPassword = DradeVik.Properties.Settings.Default.WS_UserPass
			};
			// Reset so a manager that was released can lock again.
			_MaintainLock = true;
			//Read settings from the DB
			_MaintainLockPeriod = _WS.GetRunsheetLockPeriod(_LockAuth);   //Fetch the period between lock refresh attempts

			//Create a new thread to maintain the lock while we're in it
			//The thread will be started only after we've obtained a lock
			_LockThread = new BackgroundWorker();
			_LockThread.DoWork += new DoWorkEventHandler(_LockThread_DoWork);
			_LockThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_LockThread_RunWorkerCompleted);

			//Check the runsheet for an existing lock and take appropriate action
			var dt = _WS.GetRunsheetLockStatusByWhom(_LockAuth,_RunsheetId);
			// The first row is read with column 1 as the "locked by another user" flag and column
			// 3 as the holder. An empty table throws here.
			if (Convert.ToBoolean(dt.Rows[0][1]))
			{
				//Another user has a lock
				_LockStatus = RunsheetLockStatus.LockedByAnotherUser;
				UserWhoHasLock = $"{dt.Rows[0][3]}";
				if (LockChange != null) LockChange(this, LockEventType.LockedByAnotherUser);
			}
			else
			{
				//Either no lock or a lock by current user - we need our own lock..
				//See if we can get one
				_LockActive = _WS.LockRunsheet(_LockAuth,_RunsheetId, _ActiveUserId);
				// On failure the refresh worker is never started.
				if (!_LockActive)
				{
					_LockStatus = RunsheetLockStatus.NotLocked;
					if (LockChange != null) LockChange(this, LockEventType.UnableToLock);
				}
				else
				{
					//We have a active lock
					_LockStatus = RunsheetLockStatus.LockedByCurrentUser;
					if (LockChange != null) LockChange(this, LockEventType.LockObtained);

					//Start a thread to periodically refresh the lock
					_LockThread.RunWorkerAsync();
				}
			}
		}

		/// <summary>
		/// Error is checked before Result, because reading Result after the worker threw rethrows
		/// the exception. A clean release returns true and raises no event here.
		/// </summary>
		private void _LockThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// A worker that a later LockRunsheet replaced leaves the new one in place and reports nothing.
			((BackgroundWorker)sender).Dispose();
			if (sender != _LockThread) return;
			_LockThread = null;

			//The thread terminates either because of an exception (lock loss) or due to releasing the lock
			//If it was due to a lock loss, raise the event
			if (e.Error != null || !(bool)e.Result) //False = Lock loss
			{
				_LockStatus = RunsheetLockStatus.NotLocked;
				if (LockChange != null) LockChange(this, LockEventType.LockLost);
			}
		}

		private void _LockThread_DoWork(object sender, DoWorkEventArgs e)
		{
			//Entering this section in an active lock = True, otherwise False
			//A worker that a later LockRunsheet replaced stops at its next pass
			while (_MaintainLock && sender == _LockThread)
			{
				_LockActive = _WS.MaintianRunsheetLock(_LockAuth,_RunsheetId, _ActiveUserId); 
				if (!_LockActive) 
				{
					//Lost our lock!
					e.Result = false;
					return;
				}
				// The period is counted in 30-second units: a period of 2 sleeps 60,000 ms.
				System.Threading.Thread.Sleep(_MaintainLockPeriod*1000*30); 
			}

			//We got out of the thread - release the lock due to explicit request (like opening another runsheet or exiting the program)
			_LockActive = false;
			e.Result = true;
		}


		/// <summary>
		/// Release the runsheet lock
		/// </summary>
		public void ReleaseLock()
		{
			//Don't have aa lock on a new Runsheet, nothing there to lock
			if (_RunsheetId == -1) return;

			//Only release if we have a lock
			if (_LockStatus != RunsheetLockStatus.LockedByCurrentUser) return;

			// The worker sees this flag only after its current sleep ends. Until then it stays
			// alive but does not refresh again.
			_MaintainLock = false; //Shut down the lock refresher thread

			_WS.ReleaseRunsheetLock(_LockAuth, _RunsheetId, _ActiveUserId);
			_LockActive = false;
			_LockStatus = RunsheetLockStatus.NotLocked;
			if (LockChange != null) LockChange(this, LockEventType.LockReleased);
		}

		//Status property methods:

		public bool IsLocked
		{
			// Written by the worker thread as well as by this class.
			get { return _LockActive; }
		}
	
		public RunsheetLockStatus LockStatus
		{
			get { return _LockStatus; }
		}

		public string UserWhoHasLock { get; set; }

		/// <summary>
		/// Only swaps the id. No lock is released or taken, and a running worker refreshes the new
		/// id on its next pass.
		/// </summary>
		public void ChangeRunsheetId(int newRunsheetId)
		{
			_RunsheetId = newRunsheetId;
		}


	}
}
