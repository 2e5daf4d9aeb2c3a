/*
 * Two wire records, OptionalPart and ProjectInformation, read and write themselves field by field
 * over a Thrift protocol and track which fields have been assigned. Each property setter stores
 * the value and sets the matching flag in the public __isset struct. ReadAsync fills properties
 * through those same setters, so every decoded field counts as set. WriteAsync, Equals,
 * GetHashCode and ToString all consult the flags to decide what to include. ProjectInformation
 * nests an OleAutomationDateTime as field 3 and hands the protocol to that value's own ReadAsync
 * and WriteAsync; field IDs and wire types in the read switches and write blocks must stay paired
 * for a round trip to recover the same values.
 */
#pragma warning disable CS1591
#pragma warning disable CS8601
#pragma warning disable CS8602
#pragma warning disable CS8618

using Thrift.Collections;
using Thrift.Protocol;

namespace MineVan.DRATEZO
{
	/// <summary>
	/// A part number and an include flag, both optional on the wire: field 1 is a string and field
	/// 2 is a bool.
	/// </summary>
	public class OptionalPart : Thrift.Protocol.TBase
	{
		/// <summary>
		/// Holds one flag per property. The property setter sets it to true and no code in this
		/// class clears it, so after default construction all flags are false and nothing counts as
		/// assigned.
		/// </summary>
		public struct Isset
		{
			public bool PartNo;
			public bool Include;
		}

		private string _PartNo;
		private bool _Include;
		/// <summary>
		/// Because this field is public, callers can reset a flag directly. Clearing one makes
		/// WriteAsync, Equals, GetHashCode and ToString treat the field as absent even though the
		/// backing value remains.
		/// </summary>
		public Isset __isset;

		public string PartNo
		{
			get
			{
				return _PartNo;
			}
			// Assigning null still marks PartNo as set, so Equals and GetHashCode count it.
			// WriteAsync and ToString skip it, because they also require a non-null value.
			set
			{
				__isset.PartNo = true;
				this._PartNo = value;
			}
		}

		public bool Include
		{
			get
			{
				return _Include;
			}
			// A bool has no null, so assigning a value is the only way to send false on the wire.
			// An unassigned Include also reads as false but is not written.
			set
			{
				__isset.Include = true;
				this._Include = value;
			}
		}

		/// <summary>
		/// Leaves every field unset; values arrive only through the setters or ReadAsync.
		/// </summary>
		public OptionalPart()
		{
		}

		/// <summary>
		/// Decodes fields until the Stop marker and assigns each recognised one through its
		/// property, which turns on its __isset flag. Fields absent from the input keep the value
		/// and flag the object already had, so reading into a reused instance does not reset it. If
		/// an ID repeats, the later value overwrites the earlier one.
		/// </summary>
		public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
		{
			// The depth counter is raised before any reading and lowered in the finally block, so
			// the protocol's counter stays balanced even when a read throws or is cancelled.
			iprot.IncrementRecursionDepth();
			try
			{
				await iprot.ReadStructBeginAsync(cancellationToken);
				while (true)
				{
				  Thrift.Protocol.Entities.TField field = await iprot.ReadFieldBeginAsync(cancellationToken);
				  // Stop ends this struct; whatever follows belongs to the enclosing reader.
				  if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
					break;
				  }
				  switch (field.ID)
				  {
					case 1:
					  // A field 1 that arrives with any type other than String is skipped rather
					  // than failing, and PartNo is left untouched.
					  if (field.Type == Thrift.Protocol.Entities.TType.String) {
						  PartNo = await iprot.ReadStringAsync(cancellationToken);
					  } else { 
						  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
					  }
					  break;
					case 2:
					  if (field.Type == Thrift.Protocol.Entities.TType.Bool) {
						  Include = await iprot.ReadBoolAsync(cancellationToken);
					  } else { 
						  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
					  }
					  break;
					// Unknown IDs are consumed with SkipAsync so the stream stays aligned on the
					// next field header.
					default: 
					  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
					  break;
				  }
				  await iprot.ReadFieldEndAsync(cancellationToken);
				}
				await iprot.ReadStructEndAsync(cancellationToken);
			}
			finally
			{
				iprot.DecrementRecursionDepth();
			}
		}

		/// <summary>
		/// Emits the struct header, then each flagged field, then the Stop marker and struct end,
		/// so a default-constructed instance writes an empty struct.
		/// </summary>
		public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
		{
			oprot.IncrementRecursionDepth();
			try
			{
				var struc = new Thrift.Protocol.Entities.TStruct("OptionalPart");
				await oprot.WriteStructBeginAsync(struc, cancellationToken);
				// One TField instance is reused for every field. Each block overwrites its name,
				// type and ID before writing the header.
				var field = new Thrift.Protocol.Entities.TField();
				// Both conditions are needed. A string assigned null is flagged as set but has
				// nothing to write, so it is left off the wire and a reader sees field 1 as
				// absent.
				if (PartNo != null && __isset.PartNo)
				{
					field.Name = "PartNo";
					field.Type = Thrift.Protocol.Entities.TType.String;
					field.ID = 1;
					await oprot.WriteFieldBeginAsync(field, cancellationToken);
					await oprot.WriteStringAsync(PartNo, cancellationToken);
					await oprot.WriteFieldEndAsync(cancellationToken);
				}
				// Include is written whenever it is flagged, including when its value is false.
				if (__isset.Include)
				{
					field.Name = "Include";
					field.Type = Thrift.Protocol.Entities.TType.Bool;
					field.ID = 2;
					await oprot.WriteFieldBeginAsync(field, cancellationToken);
					await oprot.WriteBoolAsync(Include, cancellationToken);
					await oprot.WriteFieldEndAsync(cancellationToken);
				}
				// The Stop marker is what ends the reader's loop; without it, ReadAsync would go
				// on taking the following data as fields of this struct.
				await oprot.WriteFieldStopAsync(cancellationToken);
				await oprot.WriteStructEndAsync(cancellationToken);
			}
			finally
			{
				oprot.DecrementRecursionDepth();
			}
		}

		/// <summary>
		/// Two instances are equal when each field is either unset on both sides or set on both
		/// with equal values; the stored value of an unset field is ignored. For example, an
		/// instance with Include unset and one with Include set to false differ, even though both
		/// properties return false.
		/// </summary>
		public override bool Equals(object that)
		{
			var other = that as OptionalPart;
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;
			return ((__isset.PartNo == other.__isset.PartNo) && ((!__isset.PartNo) || (System.Object.Equals(PartNo, other.PartNo))))
				&& ((__isset.Include == other.__isset.Include) && ((!__isset.Include) || (System.Object.Equals(Include, other.Include))));
		}

		/// <summary>
		/// Starts at 157 and, for each set field in declaration order, multiplies by 397 and adds
		/// that field's hash, wrapping on overflow inside unchecked. With nothing set the result is
		/// 157. With only Include set to true it is 157 * 397 + 1 = 62330, since a true bool hashes
		/// to 1. Skipping unset fields keeps the hash consistent with Equals.
		/// </summary>
		public override int GetHashCode() {
			int hashcode = 157;
			unchecked {
				if (__isset.PartNo) {
					hashcode = (hashcode * 397) + (PartNo?.GetHashCode() ?? 0);
				}
				if (__isset.Include) {
					hashcode = (hashcode * 397) + Include.GetHashCode();
				}
			}
			return hashcode;
		}

		/// <summary>
		/// Lists only the fields WriteAsync would also write, so an instance with nothing set
		/// prints just the type name followed by empty parentheses.
		/// </summary>
		public override string ToString()
		{
			var __sb = new System.Text.StringBuilder("OptionalPart(");
			bool __first = true;
			if (PartNo != null && __isset.PartNo)
			{
				// __first suppresses the separator before the first printed field, so commas
				// appear only between entries.
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("PartNo: ");
				PartNo.ToString(__sb);
			}
			if (__isset.Include)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Include: ");
				Include.ToString(__sb);
			}
			__sb.Append(")");
			return __sb.ToString();
		}

	}

	/// <summary>
	/// Project metadata held as fourteen optional fields numbered 1 to 14. All are strings except
	/// ProjectDate at ID 3, which is a nested struct.
	/// </summary>
	public class ProjectInformation : Thrift.Protocol.TBase
	{
		public struct Isset
		{
			public bool ProjectName;
			public bool Consultant;
			public bool ProjectDate;
			public bool Comments;
			public bool CreatedBy;
			public bool Denomination2;
			public bool Denomination3;
			public bool DesignedBy;
			public bool Rev;
			public bool DrawnBy;
			public bool CheckedBy;
			public bool ApplicableTo;
			public bool Draft;
			public bool EndUser;
		}

		private string _ProjectName;
		private string _Consultant;
		/// <summary>
		/// This class only decides whether the date is present; its contents are read and written
		/// by OleAutomationDateTime itself.
		/// </summary>
		private OleAutomationDateTime _ProjectDate;
		private string _Comments;
		private string _CreatedBy;
		private string _Denomination2;
		private string _Denomination3;
		private string _DesignedBy;
		private string _Rev;
		private string _DrawnBy;
		private string _CheckedBy;
		private string _ApplicableTo;
		private string _Draft;
		private string _EndUser;
		public Isset __isset;

		public string ProjectName
		{
			get
			{
				return _ProjectName;
			}
			set
			{
				__isset.ProjectName = true;
				this._ProjectName = value;
			}
		}

		public string Consultant
		{
			get
			{
				return _Consultant;
			}
			set
			{
				__isset.Consultant = true;
				this._Consultant = value;
			}
		}

		public OleAutomationDateTime ProjectDate
		{
			get
			{
				return _ProjectDate;
			}
			// Setting null flags the field, but WriteAsync and ToString then leave it out, the
			// same as for the string fields.
			set
			{
				__isset.ProjectDate = true;
				this._ProjectDate = value;
			}
		}

		public string Comments
		{
			get
			{
				return _Comments;
			}
			set
			{
				__isset.Comments = true;
				this._Comments = value;
			}
		}

		public string CreatedBy
		{
			get
			{
				return _CreatedBy;
			}
			set
			{
				__isset.CreatedBy = true;
				this._CreatedBy = value;
			}
		}

		public string Denomination2
		{
			get
			{
				return _Denomination2;
			}
			set
			{
				__isset.Denomination2 = true;
				this._Denomination2 = value;
			}
		}

		public string Denomination3
		{
			get
			{
				return _Denomination3;
			}
			set
			{
				__isset.Denomination3 = true;
				this._Denomination3 = value;
			}
		}

		public string DesignedBy
		{
			get
			{
				return _DesignedBy;
			}
			set
			{
				__isset.DesignedBy = true;
				this._DesignedBy = value;
			}
		}

		public string Rev
		{
			get
			{
				return _Rev;
			}
			set
			{
				__isset.Rev = true;
				this._Rev = value;
			}
		}

		public string DrawnBy
		{
			get
			{
				return _DrawnBy;
			}
			set
			{
				__isset.DrawnBy = true;
				this._DrawnBy = value;
			}
		}

		public string CheckedBy
		{
			get
			{
				return _CheckedBy;
			}
			set
			{
				__isset.CheckedBy = true;
				this._CheckedBy = value;
			}
		}

		public string ApplicableTo
		{
			get
			{
				return _ApplicableTo;
			}
			set
			{
				__isset.ApplicableTo = true;
				this._ApplicableTo = value;
			}
		}

		public string Draft
		{
			get
			{
				return _Draft;
			}
			set
			{
				__isset.Draft = true;
				this._Draft = value;
			}
		}

		public string EndUser
		{
			get
			{
				return _EndUser;
			}
			set
			{
				__isset.EndUser = true;
				this._EndUser = value;
			}
		}

		public ProjectInformation()
		{
		}

		/// <summary>
		/// Uses the same loop as OptionalPart.ReadAsync, extended to fourteen IDs. A field with an
		/// unknown ID or a mismatched type is skipped, so input carrying extra fields can still be
		/// read.
		/// </summary>
		public async System.Threading.Tasks.Task ReadAsync(Thrift.Protocol.TProtocol iprot, System.Threading.CancellationToken cancellationToken)
		{
			iprot.IncrementRecursionDepth();
			try
			{
				await iprot.ReadStructBeginAsync(cancellationToken);
				while (true)
				{
				  Thrift.Protocol.Entities.TField field = await iprot.ReadFieldBeginAsync(cancellationToken);
				  if (field.Type == Thrift.Protocol.Entities.TType.Stop) { 
					break;
				  }
				  switch (field.ID)
				  {
					// Each case checks the wire type before reading, because the ID alone does not
					// guarantee the payload's shape.
					case 1:
					  if (field.Type == Thrift.Protocol.Entities.TType.String) {
						  ProjectName = await iprot.ReadStringAsync(cancellationToken);
					  } else { 
						  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
					  }
					  break;
					case 2:
					  if (field.Type == Thrift.Protocol.Entities.TType.String) {
						  Consultant = await iprot.ReadStringAsync(cancellationToken);
					  } else { 
						  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
					  }
					  break;
					case 3:
					  // A fresh OleAutomationDateTime replaces any previous one before decoding,
					  // so an old value is never merged with the incoming one. The nested read
					  // then advances the same protocol up to that struct's end.
					  if (field.Type == Thrift.Protocol.Entities.TType.Struct) {
						  ProjectDate = new OleAutomationDateTime();
						  await ProjectDate.ReadAsync(iprot, cancellationToken);
					  } else { 
						  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
					  }
					  break;
					case 4:
					  if (field.Type == Thrift.Protocol.Entities.TType.String) {
						  Comments = await iprot.ReadStringAsync(cancellationToken);
					  } else { 
						  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
					  }
					  break;
					case 5:
					  if (field.Type == Thrift.Protocol.Entities.TType.String) {
						  CreatedBy = await iprot.ReadStringAsync(cancellationToken);
					  } else { 
						  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
					  }
					  break;
					case 6:
					  if (field.Type == Thrift.Protocol.Entities.TType.String) {
						  Denomination2 = await iprot.ReadStringAsync(cancellationToken);
					  } else { 
						  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
					  }
					  break;
					case 7:
					  if (field.Type == Thrift.Protocol.Entities.TType.String) {
						  Denomination3 = await iprot.ReadStringAsync(cancellationToken);
					  } else { 
						  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
					  }
					  break;
					case 8:
					  if (field.Type == Thrift.Protocol.Entities.TType.String) {
						  DesignedBy = await iprot.ReadStringAsync(cancellationToken);
					  } else { 
						  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
					  }
					  break;
					case 9:
					  if (field.Type == Thrift.Protocol.Entities.TType.String) {
						  Rev = await iprot.ReadStringAsync(cancellationToken);
					  } else { 
						  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
					  }
					  break;
					case 10:
					  if (field.Type == Thrift.Protocol.Entities.TType.String) {
						  DrawnBy = await iprot.ReadStringAsync(cancellationToken);
					  } else { 
						  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
					  }
					  break;
					case 11:
					  if (field.Type == Thrift.Protocol.Entities.TType.String) {
						  CheckedBy = await iprot.ReadStringAsync(cancellationToken);
					  } else { 
						  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
					  }
					  break;
					case 12:
					  if (field.Type == Thrift.Protocol.Entities.TType.String) {
						  ApplicableTo = await iprot.ReadStringAsync(cancellationToken);
					  } else { 
						  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
					  }
					  break;
					case 13:
					  if (field.Type == Thrift.Protocol.Entities.TType.String) {
						  Draft = await iprot.ReadStringAsync(cancellationToken);
					  } else { 
						  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
					  }
					  break;
					case 14:
					  if (field.Type == Thrift.Protocol.Entities.TType.String) {
						  EndUser = await iprot.ReadStringAsync(cancellationToken);
					  } else { 
						  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
					  }
					  break;
					default: 
					  await Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(iprot, field.Type, cancellationToken);
					  break;
				  }
				  await iprot.ReadFieldEndAsync(cancellationToken);
				}
				await iprot.ReadStructEndAsync(cancellationToken);
			}
			finally
			{
				iprot.DecrementRecursionDepth();
			}
		}

		/// <summary>
		/// Writes fields in ascending ID order, each only when it is flagged and non-null. For
		/// example, a record with just ProjectName and Rev set produces headers for IDs 1 and 9,
		/// followed by Stop.
		/// </summary>
		public async System.Threading.Tasks.Task WriteAsync(Thrift.Protocol.TProtocol oprot, System.Threading.CancellationToken cancellationToken)
		{
			oprot.IncrementRecursionDepth();
			try
			{
				var struc = new Thrift.Protocol.Entities.TStruct("ProjectInformation");
				await oprot.WriteStructBeginAsync(struc, cancellationToken);
				var field = new Thrift.Protocol.Entities.TField();
				if (ProjectName != null && __isset.ProjectName)
				{
					field.Name = "ProjectName";
					field.Type = Thrift.Protocol.Entities.TType.String;
					field.ID = 1;
					await oprot.WriteFieldBeginAsync(field, cancellationToken);
					await oprot.WriteStringAsync(ProjectName, cancellationToken);
					await oprot.WriteFieldEndAsync(cancellationToken);
				}
				if (Consultant != null && __isset.Consultant)
				{
					field.Name = "Consultant";
					field.Type = Thrift.Protocol.Entities.TType.String;
					field.ID = 2;
					await oprot.WriteFieldBeginAsync(field, cancellationToken);
					await oprot.WriteStringAsync(Consultant, cancellationToken);
					await oprot.WriteFieldEndAsync(cancellationToken);
				}
				// The nested struct writes its own begin, fields, Stop and end between this
				// field's begin and end markers. A reader must therefore hand the stream to
				// OleAutomationDateTime.ReadAsync at ID 3 to stay aligned.
				if (ProjectDate != null && __isset.ProjectDate)
				{
					field.Name = "ProjectDate";
					field.Type = Thrift.Protocol.Entities.TType.Struct;
					field.ID = 3;
					await oprot.WriteFieldBeginAsync(field, cancellationToken);
					await ProjectDate.WriteAsync(oprot, cancellationToken);
					await oprot.WriteFieldEndAsync(cancellationToken);
				}
				if (Comments != null && __isset.Comments)
				{
					field.Name = "Comments";
					field.Type = Thrift.Protocol.Entities.TType.String;
					field.ID = 4;
					await oprot.WriteFieldBeginAsync(field, cancellationToken);
					await oprot.WriteStringAsync(Comments, cancellationToken);
					await oprot.WriteFieldEndAsync(cancellationToken);
				}
				if (CreatedBy != null && __isset.CreatedBy)
				{
					field.Name = "CreatedBy";
					field.Type = Thrift.Protocol.Entities.TType.String;
					field.ID = 5;
					await oprot.WriteFieldBeginAsync(field, cancellationToken);
					await oprot.WriteStringAsync(CreatedBy, cancellationToken);
					await oprot.WriteFieldEndAsync(cancellationToken);
				}
				if (Denomination2 != null && __isset.Denomination2)
				{
					field.Name = "Denomination2";
					field.Type = Thrift.Protocol.Entities.TType.String;
					field.ID = 6;
					await oprot.WriteFieldBeginAsync(field, cancellationToken);
					await oprot.WriteStringAsync(Denomination2, cancellationToken);
					await oprot.WriteFieldEndAsync(cancellationToken);
				}
				if (Denomination3 != null && __isset.Denomination3)
				{
					field.Name = "Denomination3";
					field.Type = Thrift.Protocol.Entities.TType.String;
					field.ID = 7;
					await oprot.WriteFieldBeginAsync(field, cancellationToken);
					await oprot.WriteStringAsync(Denomination3, cancellationToken);
					await oprot.WriteFieldEndAsync(cancellationToken);
				}
				if (DesignedBy != null && __isset.DesignedBy)
				{
					field.Name = "DesignedBy";
					field.Type = Thrift.Protocol.Entities.TType.String;
					field.ID = 8;
					await oprot.WriteFieldBeginAsync(field, cancellationToken);
					await oprot.WriteStringAsync(DesignedBy, cancellationToken);
					await oprot.WriteFieldEndAsync(cancellationToken);
				}
				if (Rev != null && __isset.Rev)
				{
					field.Name = "Rev";
					field.Type = Thrift.Protocol.Entities.TType.String;
					field.ID = 9;
					await oprot.WriteFieldBeginAsync(field, cancellationToken);
					await oprot.WriteStringAsync(Rev, cancellationToken);
					await oprot.WriteFieldEndAsync(cancellationToken);
				}
				if (DrawnBy != null && __isset.DrawnBy)
				{
					field.Name = "DrawnBy";
					field.Type = Thrift.Protocol.Entities.TType.String;
					field.ID = 10;
					await oprot.WriteFieldBeginAsync(field, cancellationToken);
					await oprot.WriteStringAsync(DrawnBy, cancellationToken);
					await oprot.WriteFieldEndAsync(cancellationToken);
				}
				if (CheckedBy != null && __isset.CheckedBy)
				{
					field.Name = "CheckedBy";
					field.Type = Thrift.Protocol.Entities.TType.String;
					field.ID = 11;
					await oprot.WriteFieldBeginAsync(field, cancellationToken);
					await oprot.WriteStringAsync(CheckedBy, cancellationToken);
					await oprot.WriteFieldEndAsync(cancellationToken);
				}
				if (ApplicableTo != null && __isset.ApplicableTo)
				{
					field.Name = "ApplicableTo";
					field.Type = Thrift.Protocol.Entities.TType.String;
					field.ID = 12;
					await oprot.WriteFieldBeginAsync(field, cancellationToken);
					await oprot.WriteStringAsync(ApplicableTo, cancellationToken);
					await oprot.WriteFieldEndAsync(cancellationToken);
				}
				if (Draft != null && __isset.Draft)
				{
					field.Name = "Draft";
					field.Type = Thrift.Protocol.Entities.TType.String;
					field.ID = 13;
					await oprot.WriteFieldBeginAsync(field, cancellationToken);
					await oprot.WriteStringAsync(Draft, cancellationToken);
					await oprot.WriteFieldEndAsync(cancellationToken);
				}
				if (EndUser != null && __isset.EndUser)
				{
					field.Name = "EndUser";
					field.Type = Thrift.Protocol.Entities.TType.String;
					field.ID = 14;
					await oprot.WriteFieldBeginAsync(field, cancellationToken);
					await oprot.WriteStringAsync(EndUser, cancellationToken);
					await oprot.WriteFieldEndAsync(cancellationToken);
				}
				await oprot.WriteFieldStopAsync(cancellationToken);
				await oprot.WriteStructEndAsync(cancellationToken);
			}
			finally
			{
				oprot.DecrementRecursionDepth();
			}
		}

		/// <summary>
		/// Compares all fourteen fields by the same rule as OptionalPart.Equals and stops at the
		/// first mismatch. ProjectDate is compared through System.Object.Equals, so its result
		/// depends on the Equals of OleAutomationDateTime.
		/// </summary>
		public override bool Equals(object that)
		{
			var other = that as ProjectInformation;
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;
			return ((__isset.ProjectName == other.__isset.ProjectName) && ((!__isset.ProjectName) || (System.Object.Equals(ProjectName, other.ProjectName))))
				&& ((__isset.Consultant == other.__isset.Consultant) && ((!__isset.Consultant) || (System.Object.Equals(Consultant, other.Consultant))))
				&& ((__isset.ProjectDate == other.__isset.ProjectDate) && ((!__isset.ProjectDate) || (System.Object.Equals(ProjectDate, other.ProjectDate))))
				&& ((__isset.Comments == other.__isset.Comments) && ((!__isset.Comments) || (System.Object.Equals(Comments, other.Comments))))
				&& ((__isset.CreatedBy == other.__isset.CreatedBy) && ((!__isset.CreatedBy) || (System.Object.Equals(CreatedBy, other.CreatedBy))))
				&& ((__isset.Denomination2 == other.__isset.Denomination2) && ((!__isset.Denomination2) || (System.Object.Equals(Denomination2, other.Denomination2))))
				&& ((__isset.Denomination3 == other.__isset.Denomination3) && ((!__isset.Denomination3) || (System.Object.Equals(Denomination3, other.Denomination3))))
				&& ((__isset.DesignedBy == other.__isset.DesignedBy) && ((!__isset.DesignedBy) || (System.Object.Equals(DesignedBy, other.DesignedBy))))
				&& ((__isset.Rev == other.__isset.Rev) && ((!__isset.Rev) || (System.Object.Equals(Rev, other.Rev))))
				&& ((__isset.DrawnBy == other.__isset.DrawnBy) && ((!__isset.DrawnBy) || (System.Object.Equals(DrawnBy, other.DrawnBy))))
				&& ((__isset.CheckedBy == other.__isset.CheckedBy) && ((!__isset.CheckedBy) || (System.Object.Equals(CheckedBy, other.CheckedBy))))
				&& ((__isset.ApplicableTo == other.__isset.ApplicableTo) && ((!__isset.ApplicableTo) || (System.Object.Equals(ApplicableTo, other.ApplicableTo))))
				&& ((__isset.Draft == other.__isset.Draft) && ((!__isset.Draft) || (System.Object.Equals(Draft, other.Draft))))
				&& ((__isset.EndUser == other.__isset.EndUser) && ((!__isset.EndUser) || (System.Object.Equals(EndUser, other.EndUser))));
		}

		/// <summary>
		/// Uses the same 157 and 397 scheme over fourteen fields. A field set to null adds 0 but
		/// still multiplies the running value, so a null that is set hashes differently from an
		/// unset field. With only ProjectName set, to null, the result is 157 * 397 = 62329.
		/// </summary>
		public override int GetHashCode() {
			int hashcode = 157;
			unchecked {
				if (__isset.ProjectName) {
					hashcode = (hashcode * 397) + (ProjectName?.GetHashCode() ?? 0);
				}
				if (__isset.Consultant) {
					hashcode = (hashcode * 397) + (Consultant?.GetHashCode() ?? 0);
				}
				if (__isset.ProjectDate) {
					hashcode = (hashcode * 397) + (ProjectDate?.GetHashCode() ?? 0);
				}
				if (__isset.Comments) {
					hashcode = (hashcode * 397) + (Comments?.GetHashCode() ?? 0);
				}
				if (__isset.CreatedBy) {
					hashcode = (hashcode * 397) + (CreatedBy?.GetHashCode() ?? 0);
				}
				if (__isset.Denomination2) {
					hashcode = (hashcode * 397) + (Denomination2?.GetHashCode() ?? 0);
				}
				if (__isset.Denomination3) {
					hashcode = (hashcode * 397) + (Denomination3?.GetHashCode() ?? 0);
				}
				if (__isset.DesignedBy) {
					hashcode = (hashcode * 397) + (DesignedBy?.GetHashCode() ?? 0);
				}
				if (__isset.Rev) {
					hashcode = (hashcode * 397) + (Rev?.GetHashCode() ?? 0);
				}
				if (__isset.DrawnBy) {
					hashcode = (hashcode * 397) + (DrawnBy?.GetHashCode() ?? 0);
				}
				if (__isset.CheckedBy) {
					hashcode = (hashcode * 397) + (CheckedBy?.GetHashCode() ?? 0);
				}
				if (__isset.ApplicableTo) {
					hashcode = (hashcode * 397) + (ApplicableTo?.GetHashCode() ?? 0);
				}
				if (__isset.Draft) {
					hashcode = (hashcode * 397) + (Draft?.GetHashCode() ?? 0);
				}
				if (__isset.EndUser) {
					hashcode = (hashcode * 397) + (EndUser?.GetHashCode() ?? 0);
				}
			}
			return hashcode;
		}

		/// <summary>
		/// Prints, in ID order, the same fields WriteAsync would write. ProjectDate is rendered
		/// through the same ToString(StringBuilder) helper as the strings.
		/// </summary>
		public override string ToString()
		{
			var __sb = new System.Text.StringBuilder("ProjectInformation(");
			bool __first = true;
			if (ProjectName != null && __isset.ProjectName)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("ProjectName: ");
				ProjectName.ToString(__sb);
			}
			if (Consultant != null && __isset.Consultant)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Consultant: ");
				Consultant.ToString(__sb);
			}
			if (ProjectDate != null && __isset.ProjectDate)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("ProjectDate: ");
				ProjectDate.ToString(__sb);
			}
			if (Comments != null && __isset.Comments)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Comments: ");
				Comments.ToString(__sb);
			}
			if (CreatedBy != null && __isset.CreatedBy)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("CreatedBy: ");
				CreatedBy.ToString(__sb);
			}
			if (Denomination2 != null && __isset.Denomination2)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Denomination2: ");
				Denomination2.ToString(__sb);
			}
			if (Denomination3 != null && __isset.Denomination3)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Denomination3: ");
				Denomination3.ToString(__sb);
			}
			if (DesignedBy != null && __isset.DesignedBy)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("DesignedBy: ");
				DesignedBy.ToString(__sb);
			}
			if (Rev != null && __isset.Rev)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Rev: ");
				Rev.ToString(__sb);
			}
			if (DrawnBy != null && __isset.DrawnBy)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("DrawnBy: ");
				DrawnBy.ToString(__sb);
			}
			if (CheckedBy != null && __isset.CheckedBy)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("CheckedBy: ");
				CheckedBy.ToString(__sb);
			}
			if (ApplicableTo != null && __isset.ApplicableTo)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("ApplicableTo: ");
				ApplicableTo.ToString(__sb);
			}
			if (Draft != null && __isset.Draft)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("Draft: ");
				Draft.ToString(__sb);
			}
			if (EndUser != null && __isset.EndUser)
			{
				if(!__first) { __sb.Append(", "); }
				__first = false;
				__sb.Append("EndUser: ");
				EndUser.ToString(__sb);
			}
			__sb.Append(")");
			return __sb.ToString();
		}

	}

}
