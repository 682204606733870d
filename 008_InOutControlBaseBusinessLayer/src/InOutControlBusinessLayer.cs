/*
 * Supplies an exception for operations the running application version rejects, plus event
 * arguments naming which tables an update touched and how.
 */
using System;
namespace InOutControl.Base.BusinessLayer {
		public class ApplicationVersionException: ApplicationException {
		public ApplicationVersionException(): base("This version of application does not support requested operation.") {
		}
		public ApplicationVersionException(string strMessage) : base(strMessage) {
		}
	}
	public class UpdatedTablesEventArgs : EventArgs {
		public EnumUpdatededTables[] DataTables;
		public EnumUpdateOperation Operation;
		/// <summary>
		/// Keeps the caller's array itself, so later changes to it show through these arguments.
		/// </summary>
		public UpdatedTablesEventArgs(EnumUpdatededTables[] dataTables, EnumUpdateOperation operation) {
			DataTables = dataTables;
			Operation = operation;
		}
	}
}
