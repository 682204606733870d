using System;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using InOutControl.Base.DataLayer;
using InOutControl.Base.DataLayer.DSBasePersonelsInformationsTableAdapters;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.CodeDom.Compiler;
using System.Data.Common;
using System.Data.SqlClient;

namespace InOutControl.Base.DataLayer.DSBasePersonelsInformationsTableAdapters
{
	[DesignerCategory("code")]
	[Designer("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	[ToolboxItem(true)]
	[DataObject(true)]
	[HelpKeywordAttribute("vs.data.TableAdapter")]
	[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	public class tblPersonnelLeavesTableAdapter : Component
	{
		private SqlDataAdapter _adapter;

		private SqlConnection _connection;

		private SqlCommand[] _commandCollection;

		private bool _clearBeforeFill;

		[DebuggerNonUserCode]
		private SqlDataAdapter Adapter
		{
			get
			{
				if (_adapter == null)
				{
					InitAdapter();
				}
				return _adapter;
			}
		}

		[DebuggerNonUserCode]
		internal SqlConnection Connection
		{
			get
			{
				if (_connection == null)
				{
					InitConnection();
				}
				return _connection;
			}
			set
			{
				_connection = value;
				if (Adapter.InsertCommand != null)
				{
					Adapter.InsertCommand.Connection = value;
				}
				if (Adapter.DeleteCommand != null)
				{
					Adapter.DeleteCommand.Connection = value;
				}
				if (Adapter.UpdateCommand != null)
				{
					Adapter.UpdateCommand.Connection = value;
				}
				for (int i = 0; i < CommandCollection.Length; i++)
				{
					if (CommandCollection[i] != null)
					{
						CommandCollection[i].Connection = value;
					}
				}
			}
		}

		[DebuggerNonUserCode]
		protected SqlCommand[] CommandCollection
		{
			get
			{
				if (_commandCollection == null)
				{
					InitCommandCollection();
				}
				return _commandCollection;
			}
		}

		[DebuggerNonUserCode]
		public bool ClearBeforeFill
		{
			get
			{
				return _clearBeforeFill;
			}
			set
			{
				_clearBeforeFill = value;
			}
		}

		[DebuggerNonUserCode]
		public tblPersonnelLeavesTableAdapter()
		{
			ClearBeforeFill = true;
		}

		[DebuggerNonUserCode]
		private void InitAdapter()
		{
			_adapter = new SqlDataAdapter();
			DataTableMapping dataTableMapping = new DataTableMapping();
			dataTableMapping.SourceTable = "Table";
			dataTableMapping.DataSetTable = "tblPersonnelLeaves";
			dataTableMapping.ColumnMappings.Add("PersonnelCode", "PersonnelCode");
			dataTableMapping.ColumnMappings.Add("LeaveCode", "LeaveCode");
			dataTableMapping.ColumnMappings.Add("MonthlyUseCeil", "MonthlyUseCeil");
			dataTableMapping.ColumnMappings.Add("YearlyUseCeil", "YearlyUseCeil");
			dataTableMapping.ColumnMappings.Add("LetLeaveMoreThanMonthCeil", "LetLeaveMoreThanMonthCeil");
			dataTableMapping.ColumnMappings.Add("Used", "Used");
			dataTableMapping.ColumnMappings.Add("HasRemain", "HasRemain");
			dataTableMapping.ColumnMappings.Add("IsTransmittable", "IsTransmittable");
			dataTableMapping.ColumnMappings.Add("IsRedempable", "IsRedempable");
			dataTableMapping.ColumnMappings.Add("TrasmittedYearCeil", "TransmittedYearCeil");
			dataTableMapping.ColumnMappings.Add("MonthlyTransmissionCeil", "MonthlyTransmissionCeil");
			dataTableMapping.ColumnMappings.Add("YearlyTransmissionCeil", "YearlyTransmissionCeil");
			dataTableMapping.ColumnMappings.Add("TransmittedYearCeil", "TransmittedYearCeil");
			_adapter.TableMappings.Add(dataTableMapping);
			_adapter.DeleteCommand = new SqlCommand();
			_adapter.DeleteCommand.Connection = Connection;
			_adapter.DeleteCommand.CommandText = "dbo.pr_DeletePersonnelLeaveCeilByPersonnelCode";
			_adapter.DeleteCommand.CommandType = CommandType.StoredProcedure;
			_adapter.DeleteCommand.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));
			_adapter.DeleteCommand.Parameters.Add(new SqlParameter("@Original_PersonnelCode", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "PersonnelCode", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.DeleteCommand.Parameters.Add(new SqlParameter("@Original_LeaveCode", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "LeaveCode", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.DeleteCommand.Parameters.Add(new SqlParameter("@Original_MonthlyUseCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "MonthlyUseCeil", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.DeleteCommand.Parameters.Add(new SqlParameter("@Original_YearlyUseCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "YearlyUseCeil", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.DeleteCommand.Parameters.Add(new SqlParameter("@Original_LetLeaveMoreThanMonthCeil", SqlDbType.Bit, 1, ParameterDirection.Input, 1, 0, "LetLeaveMoreThanMonthCeil", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.DeleteCommand.Parameters.Add(new SqlParameter("@Original_Used", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "Used", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.DeleteCommand.Parameters.Add(new SqlParameter("@Original_HasRemain", SqlDbType.Bit, 1, ParameterDirection.Input, 1, 0, "HasRemain", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.DeleteCommand.Parameters.Add(new SqlParameter("@Original_IsTransmittable", SqlDbType.Bit, 1, ParameterDirection.Input, 1, 0, "IsTransmittable", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.DeleteCommand.Parameters.Add(new SqlParameter("@Original_IsRedempable", SqlDbType.Bit, 1, ParameterDirection.Input, 1, 0, "IsRedempable", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.DeleteCommand.Parameters.Add(new SqlParameter("@Original_TransmittedYearCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "TransmittedYearCeil", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.DeleteCommand.Parameters.Add(new SqlParameter("@Original_MonthlyTransmissionCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "MonthlyTransmissionCeil", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.DeleteCommand.Parameters.Add(new SqlParameter("@Original_YearlyTransmissionCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "YearlyTransmissionCeil", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.InsertCommand = new SqlCommand();
			_adapter.InsertCommand.Connection = Connection;
			_adapter.InsertCommand.CommandText = "dbo.pr_InsertPersonnelLeaveCeilByPersonnelCode";
			_adapter.InsertCommand.CommandType = CommandType.StoredProcedure;
			_adapter.InsertCommand.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));
			_adapter.InsertCommand.Parameters.Add(new SqlParameter("@PersonnelCode", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "PersonnelCode", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.InsertCommand.Parameters.Add(new SqlParameter("@LeaveCode", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "LeaveCode", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.InsertCommand.Parameters.Add(new SqlParameter("@MonthlyUseCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "MonthlyUseCeil", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.InsertCommand.Parameters.Add(new SqlParameter("@YearlyUseCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "YearlyUseCeil", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.InsertCommand.Parameters.Add(new SqlParameter("@LetLeaveMoreThanMonthCeil", SqlDbType.Bit, 1, ParameterDirection.Input, 1, 0, "LetLeaveMoreThanMonthCeil", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.InsertCommand.Parameters.Add(new SqlParameter("@Used", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "Used", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.InsertCommand.Parameters.Add(new SqlParameter("@HasRemain", SqlDbType.Bit, 1, ParameterDirection.Input, 1, 0, "HasRemain", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.InsertCommand.Parameters.Add(new SqlParameter("@IsTransmittable", SqlDbType.Bit, 1, ParameterDirection.Input, 1, 0, "IsTransmittable", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.InsertCommand.Parameters.Add(new SqlParameter("@IsRedempable", SqlDbType.Bit, 1, ParameterDirection.Input, 1, 0, "IsRedempable", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.InsertCommand.Parameters.Add(new SqlParameter("@TransmittedYearCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "TransmittedYearCeil", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.InsertCommand.Parameters.Add(new SqlParameter("@MonthlyTransmissionCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "MonthlyTransmissionCeil", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.InsertCommand.Parameters.Add(new SqlParameter("@YearlyTransmissionCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "YearlyTransmissionCeil", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.UpdateCommand = new SqlCommand();
			_adapter.UpdateCommand.Connection = Connection;
			_adapter.UpdateCommand.CommandText = "dbo.pr_UpdatePersonnelLeaveCeilByPersonnelCode";
			_adapter.UpdateCommand.CommandType = CommandType.StoredProcedure;
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@PersonnelCode", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "PersonnelCode", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@LeaveCode", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "LeaveCode", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@MonthlyUseCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "MonthlyUseCeil", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@YearlyUseCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "YearlyUseCeil", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@LetLeaveMoreThanMonthCeil", SqlDbType.Bit, 1, ParameterDirection.Input, 1, 0, "LetLeaveMoreThanMonthCeil", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@Used", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "Used", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@HasRemain", SqlDbType.Bit, 1, ParameterDirection.Input, 1, 0, "HasRemain", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@IsTransmittable", SqlDbType.Bit, 1, ParameterDirection.Input, 1, 0, "IsTransmittable", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@IsRedempable", SqlDbType.Bit, 1, ParameterDirection.Input, 1, 0, "IsRedempable", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@TransmittedYearCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "TransmittedYearCeil", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@MonthlyTransmissionCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "MonthlyTransmissionCeil", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@YearlyTransmissionCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "YearlyTransmissionCeil", DataRowVersion.Current, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@Original_PersonnelCode", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "PersonnelCode", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@Original_LeaveCode", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "LeaveCode", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@Original_MonthlyUseCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "MonthlyUseCeil", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@Original_YearlyUseCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "YearlyUseCeil", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@Original_LetLeaveMoreThanMonthCeil", SqlDbType.Bit, 1, ParameterDirection.Input, 1, 0, "LetLeaveMoreThanMonthCeil", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@Original_Used", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "Used", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@Original_HasRemain", SqlDbType.Bit, 1, ParameterDirection.Input, 1, 0, "HasRemain", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@Original_IsTransmittable", SqlDbType.Bit, 1, ParameterDirection.Input, 1, 0, "IsTransmittable", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@Original_IsRedempable", SqlDbType.Bit, 1, ParameterDirection.Input, 1, 0, "IsRedempable", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@Original_TransmittedYearCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "TransmittedYearCeil", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@Original_MonthlyTransmissionCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "MonthlyTransmissionCeil", DataRowVersion.Original, false, null, "", "", ""));
			_adapter.UpdateCommand.Parameters.Add(new SqlParameter("@Original_YearlyTransmissionCeil", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, "YearlyTransmissionCeil", DataRowVersion.Original, false, null, "", "", ""));
		}

		[DebuggerNonUserCode]
		private void InitConnection()
		{
			_connection = new SqlConnection();
			_connection.ConnectionString = global::InOutControl.Base.DataLayer.Properties.Settings.Default.TimerInOutConnectionString;
		}

		[DebuggerNonUserCode]
		private void InitCommandCollection()
		{
			_commandCollection = new SqlCommand[1]
			{
				new SqlCommand()
			};
			_commandCollection[0].Connection = Connection;
			_commandCollection[0].CommandText = "dbo.pr_SelectPersonnelLeaveCeilByPersonnelCode";
			_commandCollection[0].CommandType = CommandType.StoredProcedure;
			_commandCollection[0].Parameters.Add(new SqlParameter("@RETURN_VALUE", SqlDbType.Int, 4, ParameterDirection.ReturnValue, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));
			_commandCollection[0].Parameters.Add(new SqlParameter("@PersonnelCode", SqlDbType.Int, 4, ParameterDirection.Input, 10, 0, null, DataRowVersion.Current, false, null, "", "", ""));
		}

		[HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Fill, true)]
		[DebuggerNonUserCode]
		public virtual int FillByPersonnelCode(DSBasePersonelsInformations.tblPersonnelLeavesDataTable dataTable, int? PersonnelCode)
		{
			Adapter.SelectCommand = CommandCollection[0];
			if (PersonnelCode.HasValue)
			{
				Adapter.SelectCommand.Parameters[1].Value = (int)PersonnelCode.Value;
			}
			else
			{
				Adapter.SelectCommand.Parameters[1].Value = DBNull.Value;
			}
			if (ClearBeforeFill)
			{
				dataTable.Clear();
			}
			int result = Adapter.Fill(dataTable);
			return result;
		}

		[HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Select, true)]
		[DebuggerNonUserCode]
		public virtual DSBasePersonelsInformations.tblPersonnelLeavesDataTable GetDataByPersonnelCode(int? PersonnelCode)
		{
			Adapter.SelectCommand = CommandCollection[0];
			if (PersonnelCode.HasValue)
			{
				Adapter.SelectCommand.Parameters[1].Value = (int)PersonnelCode.Value;
			}
			else
			{
				Adapter.SelectCommand.Parameters[1].Value = DBNull.Value;
			}
			DSBasePersonelsInformations.tblPersonnelLeavesDataTable tblPersonnelLeavesDataTable = new DSBasePersonelsInformations.tblPersonnelLeavesDataTable();
			Adapter.Fill(tblPersonnelLeavesDataTable);
			return tblPersonnelLeavesDataTable;
		}

		[HelpKeyword("vs.data.TableAdapter")]
		[DebuggerNonUserCode]
		public virtual int Update(DSBasePersonelsInformations.tblPersonnelLeavesDataTable dataTable)
		{
			return Adapter.Update(dataTable);
		}

		[HelpKeyword("vs.data.TableAdapter")]
		[DebuggerNonUserCode]
		public virtual int Update(DSBasePersonelsInformations dataSet)
		{
			return Adapter.Update(dataSet, "tblPersonnelLeaves");
		}

		[HelpKeyword("vs.data.TableAdapter")]
		[DebuggerNonUserCode]
		public virtual int Update(DataRow dataRow)
		{
			return Adapter.Update(new DataRow[1]
			{
				dataRow
			});
		}

		[DebuggerNonUserCode]
		[HelpKeyword("vs.data.TableAdapter")]
		public virtual int Update(DataRow[] dataRows)
		{
			return Adapter.Update(dataRows);
		}

		[DebuggerNonUserCode]
		[DataObjectMethod(DataObjectMethodType.Delete, true)]
		[HelpKeyword("vs.data.TableAdapter")]
		public virtual int Delete(int? Original_PersonnelCode, int? Original_LeaveCode, int? Original_MonthlyUseCeil, int? Original_YearlyUseCeil, bool? Original_LetLeaveMoreThanMonthCeil, int? Original_Used, bool? Original_HasRemain, bool? Original_IsTransmittable, bool? Original_IsRedempable, int? Original_TransmittedYearCeil, int? Original_MonthlyTransmissionCeil, int? Original_YearlyTransmissionCeil)
		{
			if (Original_PersonnelCode.HasValue)
			{
				Adapter.DeleteCommand.Parameters[1].Value = (int)Original_PersonnelCode.Value;
			}
			else
			{
				Adapter.DeleteCommand.Parameters[1].Value = DBNull.Value;
			}
			if (Original_LeaveCode.HasValue)
			{
				Adapter.DeleteCommand.Parameters[2].Value = (int)Original_LeaveCode.Value;
			}
			else
			{
				Adapter.DeleteCommand.Parameters[2].Value = DBNull.Value;
			}
			if (Original_MonthlyUseCeil.HasValue)
			{
				Adapter.DeleteCommand.Parameters[3].Value = (int)Original_MonthlyUseCeil.Value;
			}
			else
			{
				Adapter.DeleteCommand.Parameters[3].Value = DBNull.Value;
			}
			if (Original_YearlyUseCeil.HasValue)
			{
				Adapter.DeleteCommand.Parameters[4].Value = (int)Original_YearlyUseCeil.Value;
			}
			else
			{
				Adapter.DeleteCommand.Parameters[4].Value = DBNull.Value;
			}
			if (Original_LetLeaveMoreThanMonthCeil.HasValue)
			{
				Adapter.DeleteCommand.Parameters[5].Value = (bool)Original_LetLeaveMoreThanMonthCeil.Value;
			}
			else
			{
				Adapter.DeleteCommand.Parameters[5].Value = DBNull.Value;
			}
			if (Original_Used.HasValue)
			{
				Adapter.DeleteCommand.Parameters[6].Value = (int)Original_Used.Value;
			}
			else
			{
				Adapter.DeleteCommand.Parameters[6].Value = DBNull.Value;
			}
			if (Original_HasRemain.HasValue)
			{
				Adapter.DeleteCommand.Parameters[7].Value = (bool)Original_HasRemain.Value;
			}
			else
			{
				Adapter.DeleteCommand.Parameters[7].Value = DBNull.Value;
			}
			if (Original_IsTransmittable.HasValue)
			{
				Adapter.DeleteCommand.Parameters[8].Value = (bool)Original_IsTransmittable.Value;
			}
			else
			{
				Adapter.DeleteCommand.Parameters[8].Value = DBNull.Value;
			}
			if (Original_IsRedempable.HasValue)
			{
				Adapter.DeleteCommand.Parameters[9].Value = (bool)Original_IsRedempable.Value;
			}
			else
			{
				Adapter.DeleteCommand.Parameters[9].Value = DBNull.Value;
			}
			if (Original_TransmittedYearCeil.HasValue)
			{
				Adapter.DeleteCommand.Parameters[10].Value = (int)Original_TransmittedYearCeil.Value;
			}
			else
			{
				Adapter.DeleteCommand.Parameters[10].Value = DBNull.Value;
			}
			if (Original_MonthlyTransmissionCeil.HasValue)
			{
				Adapter.DeleteCommand.Parameters[11].Value = (int)Original_MonthlyTransmissionCeil.Value;
			}
			else
			{
				Adapter.DeleteCommand.Parameters[11].Value = DBNull.Value;
			}
			if (Original_YearlyTransmissionCeil.HasValue)
			{
				Adapter.DeleteCommand.Parameters[12].Value = (int)Original_YearlyTransmissionCeil.Value;
			}
			else
			{
				Adapter.DeleteCommand.Parameters[12].Value = DBNull.Value;
			}
			ConnectionState state = Adapter.DeleteCommand.Connection.State;
			if ((Adapter.DeleteCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)
			{
				Adapter.DeleteCommand.Connection.Open();
			}
			try
			{
				int result = Adapter.DeleteCommand.ExecuteNonQuery();
				return result;
			}
			finally
			{
				if (state == ConnectionState.Closed)
				{
					Adapter.DeleteCommand.Connection.Close();
				}
			}
		}

		[HelpKeyword("vs.data.TableAdapter")]
		[DataObjectMethod(DataObjectMethodType.Insert, true)]
		[DebuggerNonUserCode]
		public virtual int Insert(int? PersonnelCode, int? LeaveCode, int? MonthlyUseCeil, int? YearlyUseCeil, bool? LetLeaveMoreThanMonthCeil, int? Used, bool? HasRemain, bool? IsTransmittable, bool? IsRedempable, int? TransmittedYearCeil, int? MonthlyTransmissionCeil, int? YearlyTransmissionCeil)
		{
			if (PersonnelCode.HasValue)
			{
				Adapter.InsertCommand.Parameters[1].Value = (int)PersonnelCode.Value;
			}
			else
			{
				Adapter.InsertCommand.Parameters[1].Value = DBNull.Value;
			}
			if (LeaveCode.HasValue)
			{
				Adapter.InsertCommand.Parameters[2].Value = (int)LeaveCode.Value;
			}
			else
			{
				Adapter.InsertCommand.Parameters[2].Value = DBNull.Value;
			}
			if (MonthlyUseCeil.HasValue)
			{
				Adapter.InsertCommand.Parameters[3].Value = (int)MonthlyUseCeil.Value;
			}
			else
			{
				Adapter.InsertCommand.Parameters[3].Value = DBNull.Value;
			}
			if (YearlyUseCeil.HasValue)
			{
				Adapter.InsertCommand.Parameters[4].Value = (int)YearlyUseCeil.Value;
			}
			else
			{
				Adapter.InsertCommand.Parameters[4].Value = DBNull.Value;
			}
			if (LetLeaveMoreThanMonthCeil.HasValue)
			{
				Adapter.InsertCommand.Parameters[5].Value = (bool)LetLeaveMoreThanMonthCeil.Value;
			}
			else
			{
				Adapter.InsertCommand.Parameters[5].Value = DBNull.Value;
			}
			if (Used.HasValue)
			{
				Adapter.InsertCommand.Parameters[6].Value = (int)Used.Value;
			}
			else
			{
				Adapter.InsertCommand.Parameters[6].Value = DBNull.Value;
			}
			if (HasRemain.HasValue)
			{
				Adapter.InsertCommand.Parameters[7].Value = (bool)HasRemain.Value;
			}
			else
			{
				Adapter.InsertCommand.Parameters[7].Value = DBNull.Value;
			}
			if (IsTransmittable.HasValue)
			{
				Adapter.InsertCommand.Parameters[8].Value = (bool)IsTransmittable.Value;
			}
			else
			{
				Adapter.InsertCommand.Parameters[8].Value = DBNull.Value;
			}
			if (IsRedempable.HasValue)
			{
				Adapter.InsertCommand.Parameters[9].Value = (bool)IsRedempable.Value;
			}
			else
			{
				Adapter.InsertCommand.Parameters[9].Value = DBNull.Value;
			}
			if (TransmittedYearCeil.HasValue)
			{
				Adapter.InsertCommand.Parameters[10].Value = (int)TransmittedYearCeil.Value;
			}
			else
			{
				Adapter.InsertCommand.Parameters[10].Value = DBNull.Value;
			}
			if (MonthlyTransmissionCeil.HasValue)
			{
				Adapter.InsertCommand.Parameters[11].Value = (int)MonthlyTransmissionCeil.Value;
			}
			else
			{
				Adapter.InsertCommand.Parameters[11].Value = DBNull.Value;
			}
			if (YearlyTransmissionCeil.HasValue)
			{
				Adapter.InsertCommand.Parameters[12].Value = (int)YearlyTransmissionCeil.Value;
			}
			else
			{
				Adapter.InsertCommand.Parameters[12].Value = DBNull.Value;
			}
			ConnectionState state = Adapter.InsertCommand.Connection.State;
			if ((Adapter.InsertCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)
			{
				Adapter.InsertCommand.Connection.Open();
			}
			try
			{
				int result = Adapter.InsertCommand.ExecuteNonQuery();
				return result;
			}
			finally
			{
				if (state == ConnectionState.Closed)
				{
					Adapter.InsertCommand.Connection.Close();
				}
			}
		}

		[HelpKeyword("vs.data.TableAdapter")]
		[DebuggerNonUserCode]
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		public virtual int Update(int? PersonnelCode, int? LeaveCode, int? MonthlyUseCeil, int? YearlyUseCeil, bool? LetLeaveMoreThanMonthCeil, int? Used, bool? HasRemain, bool? IsTransmittable, bool? IsRedempable, int? TransmittedYearCeil, int? MonthlyTransmissionCeil, int? YearlyTransmissionCeil, int? Original_PersonnelCode, int? Original_LeaveCode, int? Original_MonthlyUseCeil, int? Original_YearlyUseCeil, bool? Original_LetLeaveMoreThanMonthCeil, int? Original_Used, bool? Original_HasRemain, bool? Original_IsTransmittable, bool? Original_IsRedempable, int? Original_TransmittedYearCeil, int? Original_MonthlyTransmissionCeil, int? Original_YearlyTransmissionCeil)
		{
			if (PersonnelCode.HasValue)
			{
				Adapter.UpdateCommand.Parameters[1].Value = (int)PersonnelCode.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[1].Value = DBNull.Value;
			}
			if (LeaveCode.HasValue)
			{
				Adapter.UpdateCommand.Parameters[2].Value = (int)LeaveCode.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[2].Value = DBNull.Value;
			}
			if (MonthlyUseCeil.HasValue)
			{
				Adapter.UpdateCommand.Parameters[3].Value = (int)MonthlyUseCeil.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[3].Value = DBNull.Value;
			}
			if (YearlyUseCeil.HasValue)
			{
				Adapter.UpdateCommand.Parameters[4].Value = (int)YearlyUseCeil.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[4].Value = DBNull.Value;
			}
			if (LetLeaveMoreThanMonthCeil.HasValue)
			{
				Adapter.UpdateCommand.Parameters[5].Value = (bool)LetLeaveMoreThanMonthCeil.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[5].Value = DBNull.Value;
			}
			if (Used.HasValue)
			{
				Adapter.UpdateCommand.Parameters[6].Value = (int)Used.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[6].Value = DBNull.Value;
			}
			if (HasRemain.HasValue)
			{
				Adapter.UpdateCommand.Parameters[7].Value = (bool)HasRemain.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[7].Value = DBNull.Value;
			}
			if (IsTransmittable.HasValue)
			{
				Adapter.UpdateCommand.Parameters[8].Value = (bool)IsTransmittable.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[8].Value = DBNull.Value;
			}
			if (IsRedempable.HasValue)
			{
				Adapter.UpdateCommand.Parameters[9].Value = (bool)IsRedempable.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[9].Value = DBNull.Value;
			}
			if (TransmittedYearCeil.HasValue)
			{
				Adapter.UpdateCommand.Parameters[10].Value = (int)TransmittedYearCeil.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[10].Value = DBNull.Value;
			}
			if (MonthlyTransmissionCeil.HasValue)
			{
				Adapter.UpdateCommand.Parameters[11].Value = (int)MonthlyTransmissionCeil.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[11].Value = DBNull.Value;
			}
			if (YearlyTransmissionCeil.HasValue)
			{
				Adapter.UpdateCommand.Parameters[12].Value = (int)YearlyTransmissionCeil.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[12].Value = DBNull.Value;
			}
			if (Original_PersonnelCode.HasValue)
			{
				Adapter.UpdateCommand.Parameters[13].Value = (int)Original_PersonnelCode.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[13].Value = DBNull.Value;
			}
			if (Original_LeaveCode.HasValue)
			{
				Adapter.UpdateCommand.Parameters[14].Value = (int)Original_LeaveCode.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[14].Value = DBNull.Value;
			}
			if (Original_MonthlyUseCeil.HasValue)
			{
				Adapter.UpdateCommand.Parameters[15].Value = (int)Original_MonthlyUseCeil.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[15].Value = DBNull.Value;
			}
			if (Original_YearlyUseCeil.HasValue)
			{
				Adapter.UpdateCommand.Parameters[16].Value = (int)Original_YearlyUseCeil.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[16].Value = DBNull.Value;
			}
			if (Original_LetLeaveMoreThanMonthCeil.HasValue)
			{
				Adapter.UpdateCommand.Parameters[17].Value = (bool)Original_LetLeaveMoreThanMonthCeil.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[17].Value = DBNull.Value;
			}
			if (Original_Used.HasValue)
			{
				Adapter.UpdateCommand.Parameters[18].Value = (int)Original_Used.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[18].Value = DBNull.Value;
			}
			if (Original_HasRemain.HasValue)
			{
				Adapter.UpdateCommand.Parameters[19].Value = (bool)Original_HasRemain.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[19].Value = DBNull.Value;
			}
			if (Original_IsTransmittable.HasValue)
			{
				Adapter.UpdateCommand.Parameters[20].Value = (bool)Original_IsTransmittable.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[20].Value = DBNull.Value;
			}
			if (Original_IsRedempable.HasValue)
			{
				Adapter.UpdateCommand.Parameters[21].Value = (bool)Original_IsRedempable.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[21].Value = DBNull.Value;
			}
			if (Original_TransmittedYearCeil.HasValue)
			{
				Adapter.UpdateCommand.Parameters[22].Value = (int)Original_TransmittedYearCeil.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[22].Value = DBNull.Value;
			}
			if (Original_MonthlyTransmissionCeil.HasValue)
			{
				Adapter.UpdateCommand.Parameters[23].Value = (int)Original_MonthlyTransmissionCeil.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[23].Value = DBNull.Value;
			}
			if (Original_YearlyTransmissionCeil.HasValue)
			{
				Adapter.UpdateCommand.Parameters[24].Value = (int)Original_YearlyTransmissionCeil.Value;
			}
			else
			{
				Adapter.UpdateCommand.Parameters[24].Value = DBNull.Value;
			}
			ConnectionState state = Adapter.UpdateCommand.Connection.State;
			if ((Adapter.UpdateCommand.Connection.State & ConnectionState.Open) != ConnectionState.Open)
			{
				Adapter.UpdateCommand.Connection.Open();
			}
			try
			{
				int result = Adapter.UpdateCommand.ExecuteNonQuery();
				return result;
			}
			finally
			{
				if (state == ConnectionState.Closed)
				{
					Adapter.UpdateCommand.Connection.Close();
				}
			}
		}

		[DebuggerNonUserCode]
		[DataObjectMethod(DataObjectMethodType.Update, true)]
		[HelpKeyword("vs.data.TableAdapter")]
		public virtual int Update(int? MonthlyUseCeil, int? YearlyUseCeil, bool? LetLeaveMoreThanMonthCeil, int? Used, bool? HasRemain, bool? IsTransmittable, bool? IsRedempable, int? TransmittedYearCeil, int? MonthlyTransmissionCeil, int? YearlyTransmissionCeil, int? Original_PersonnelCode, int? Original_LeaveCode, int? Original_MonthlyUseCeil, int? Original_YearlyUseCeil, bool? Original_LetLeaveMoreThanMonthCeil, int? Original_Used, bool? Original_HasRemain, bool? Original_IsTransmittable, bool? Original_IsRedempable, int? Original_TransmittedYearCeil, int? Original_MonthlyTransmissionCeil, int? Original_YearlyTransmissionCeil)
		{
			return Update(Original_PersonnelCode, Original_LeaveCode, MonthlyUseCeil, YearlyUseCeil, LetLeaveMoreThanMonthCeil, Used, HasRemain, IsTransmittable, IsRedempable, TransmittedYearCeil, MonthlyTransmissionCeil, YearlyTransmissionCeil, Original_PersonnelCode, Original_LeaveCode, Original_MonthlyUseCeil, Original_YearlyUseCeil, Original_LetLeaveMoreThanMonthCeil, Original_Used, Original_HasRemain, Original_IsTransmittable, Original_IsRedempable, Original_TransmittedYearCeil, Original_MonthlyTransmissionCeil, Original_YearlyTransmissionCeil);
		}
	}

}
