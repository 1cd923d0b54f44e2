using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;

namespace IC_Manager_Ver_2
{
	public partial class ICMV2DataSet : DataSet
	{
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public delegate void aptRowChangeEventHandler(object sender, aptRowChangeEvent e);

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public delegate void AptLinkEntRowChangeEventHandler(object sender, AptLinkEntRowChangeEvent e);

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public delegate void entranceRowChangeEventHandler(object sender, entranceRowChangeEvent e);

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public delegate void eventEntRowChangeEventHandler(object sender, eventEntRowChangeEvent e);

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public delegate void eventICRowChangeEventHandler(object sender, eventICRowChangeEvent e);

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public delegate void lockRowChangeEventHandler(object sender, lockRowChangeEvent e);

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public delegate void userRowChangeEventHandler(object sender, userRowChangeEvent e);

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public delegate void UserLinkLockRowChangeEventHandler(object sender, UserLinkLockRowChangeEvent e);

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public delegate void padERowChangeEventHandler(object sender, padERowChangeEvent e);

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public delegate void padIRowChangeEventHandler(object sender, padIRowChangeEvent e);

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class aptRowChangeEvent : EventArgs
		{
			private aptRow eventRow;

			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public aptRow Row
			{
				get
				{
					return this.eventRow;
				}
			}

			[DebuggerNonUserCode]
			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}

			[DebuggerNonUserCode]
			public aptRowChangeEvent(aptRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class AptLinkEntRowChangeEvent : EventArgs
		{
			private AptLinkEntRow eventRow;

			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public AptLinkEntRow Row
			{
				get
				{
					return this.eventRow;
				}
			}

			[DebuggerNonUserCode]
			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}

			[DebuggerNonUserCode]
			public AptLinkEntRowChangeEvent(AptLinkEntRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class entranceRowChangeEvent : EventArgs
		{
			private entranceRow eventRow;

			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public entranceRow Row
			{
				get
				{
					return this.eventRow;
				}
			}

			[DebuggerNonUserCode]
			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}

			[DebuggerNonUserCode]
			public entranceRowChangeEvent(entranceRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class eventEntRowChangeEvent : EventArgs
		{
			private eventEntRow eventRow;

			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public eventEntRow Row
			{
				get
				{
					return this.eventRow;
				}
			}

			[DebuggerNonUserCode]
			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}

			[DebuggerNonUserCode]
			public eventEntRowChangeEvent(eventEntRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class eventICRowChangeEvent : EventArgs
		{
			private eventICRow eventRow;

			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public eventICRow Row
			{
				get
				{
					return this.eventRow;
				}
			}

			[DebuggerNonUserCode]
			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}

			[DebuggerNonUserCode]
			public eventICRowChangeEvent(eventICRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class lockRowChangeEvent : EventArgs
		{
			private lockRow eventRow;

			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public lockRow Row
			{
				get
				{
					return this.eventRow;
				}
			}

			[DebuggerNonUserCode]
			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}

			[DebuggerNonUserCode]
			public lockRowChangeEvent(lockRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class userRowChangeEvent : EventArgs
		{
			private userRow eventRow;

			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public userRow Row
			{
				get
				{
					return this.eventRow;
				}
			}

			[DebuggerNonUserCode]
			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}

			[DebuggerNonUserCode]
			public userRowChangeEvent(userRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class UserLinkLockRowChangeEvent : EventArgs
		{
			private UserLinkLockRow eventRow;

			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public UserLinkLockRow Row
			{
				get
				{
					return this.eventRow;
				}
			}

			[DebuggerNonUserCode]
			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}

			[DebuggerNonUserCode]
			public UserLinkLockRowChangeEvent(UserLinkLockRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class padERowChangeEvent : EventArgs
		{
			private padERow eventRow;

			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public padERow Row
			{
				get
				{
					return this.eventRow;
				}
			}

			[DebuggerNonUserCode]
			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}

			[DebuggerNonUserCode]
			public padERowChangeEvent(padERow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class padIRowChangeEvent : EventArgs
		{
			private padIRow eventRow;

			private DataRowAction eventAction;

			[DebuggerNonUserCode]
			public padIRow Row
			{
				get
				{
					return this.eventRow;
				}
			}

			[DebuggerNonUserCode]
			public DataRowAction Action
			{
				get
				{
					return this.eventAction;
				}
			}

			[DebuggerNonUserCode]
			public padIRowChangeEvent(padIRow row, DataRowAction action)
			{
				this.eventRow = row;
				this.eventAction = action;
			}
		}

		public partial class UserLinkLockRow : DataRow
		{
			[DebuggerNonUserCode]
			public void Setull_LocationNull()
			{
				base[this.tableUserLinkLock.ull_LocationColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Isull_Temp1Null()
			{
				return this.IsNull(this.tableUserLinkLock.ull_Temp1Column);
			}

			[DebuggerNonUserCode]
			public void Setull_Temp1Null()
			{
				base[this.tableUserLinkLock.ull_Temp1Column] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Isull_Temp2Null()
			{
				return this.IsNull(this.tableUserLinkLock.ull_Temp2Column);
			}

			[DebuggerNonUserCode]
			public void Setull_Temp2Null()
			{
				base[this.tableUserLinkLock.ull_Temp2Column] = Convert.DBNull;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class padERow : DataRow
		{
			private padEDataTable tablepadE;

			[DebuggerNonUserCode]
			public long peID
			{
				get
				{
					return (long)base[this.tablepadE.peIDColumn];
				}
				set
				{
					base[this.tablepadE.peIDColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string peName
			{
				get
				{
					try
					{
						return (string)base[this.tablepadE.peNameColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("'padE' 테이블의 'peName' 열의 값이 DBNull입니다.", innerException);
					}
				}
				set
				{
					base[this.tablepadE.peNameColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public long ent_ID
			{
				get
				{
					try
					{
						return (long)base[this.tablepadE.ent_IDColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("'padE' 테이블의 'ent_ID' 열의 값이 DBNull입니다.", innerException);
					}
				}
				set
				{
					base[this.tablepadE.ent_IDColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string peObj
			{
				get
				{
					try
					{
						return (string)base[this.tablepadE.peObjColumn];
					}
					catch (InvalidCastException)
					{
						return "";
					}
				}
				set
				{
					base[this.tablepadE.peObjColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			internal padERow(DataRowBuilder rb)
				: base(rb)
			{
				this.tablepadE = (padEDataTable)base.Table;
			}

			[DebuggerNonUserCode]
			public bool IspeNameNull()
			{
				return this.IsNull(this.tablepadE.peNameColumn);
			}

			[DebuggerNonUserCode]
			public void SetpeNameNull()
			{
				base[this.tablepadE.peNameColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool Isent_IDNull()
			{
				return this.IsNull(this.tablepadE.ent_IDColumn);
			}

			[DebuggerNonUserCode]
			public void Setent_IDNull()
			{
				base[this.tablepadE.ent_IDColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IspeObjNull()
			{
				return this.IsNull(this.tablepadE.peObjColumn);
			}

			[DebuggerNonUserCode]
			public void SetpeObjNull()
			{
				base[this.tablepadE.peObjColumn] = Convert.DBNull;
			}
		}

		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public class padIRow : DataRow
		{
			private padIDataTable tablepadI;

			[DebuggerNonUserCode]
			public long piID
			{
				get
				{
					return (long)base[this.tablepadI.piIDColumn];
				}
				set
				{
					base[this.tablepadI.piIDColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string piName
			{
				get
				{
					try
					{
						return (string)base[this.tablepadI.piNameColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("'padI' 테이블의 'piName' 열의 값이 DBNull입니다.", innerException);
					}
				}
				set
				{
					base[this.tablepadI.piNameColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public long lID
			{
				get
				{
					try
					{
						return (long)base[this.tablepadI.lIDColumn];
					}
					catch (InvalidCastException innerException)
					{
						throw new StrongTypingException("'padI' 테이블의 'lID' 열의 값이 DBNull입니다.", innerException);
					}
				}
				set
				{
					base[this.tablepadI.lIDColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			public string piObj
			{
				get
				{
					try
					{
						return (string)base[this.tablepadI.piObjColumn];
					}
					catch (InvalidCastException)
					{
						return "";
					}
				}
				set
				{
					base[this.tablepadI.piObjColumn] = value;
				}
			}

			[DebuggerNonUserCode]
			internal padIRow(DataRowBuilder rb)
				: base(rb)
			{
				this.tablepadI = (padIDataTable)base.Table;
			}

			[DebuggerNonUserCode]
			public bool IspiNameNull()
			{
				return this.IsNull(this.tablepadI.piNameColumn);
			}

			[DebuggerNonUserCode]
			public void SetpiNameNull()
			{
				base[this.tablepadI.piNameColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IslIDNull()
			{
				return this.IsNull(this.tablepadI.lIDColumn);
			}

			[DebuggerNonUserCode]
			public void SetlIDNull()
			{
				base[this.tablepadI.lIDColumn] = Convert.DBNull;
			}

			[DebuggerNonUserCode]
			public bool IspiObjNull()
			{
				return this.IsNull(this.tablepadI.piObjColumn);
			}

			[DebuggerNonUserCode]
			public void SetpiObjNull()
			{
				base[this.tablepadI.piObjColumn] = Convert.DBNull;
			}
		}
	}
}
