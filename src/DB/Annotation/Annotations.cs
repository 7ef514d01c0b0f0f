using Android.Runtime;

namespace Com.Pelrilix.Xutils.DB.Annotation
{

	/// <summary>
	/// Class: Check
	/// </summary>
	[global::Android.Runtime.Annotation("com.pelrilix.xutils.db.annotation.Check")]
	public class CheckAttribute : global::System.Attribute
	{
		/// <summary>
		/// value
		/// <para>
		/// Java docs for <c>Check.value</c>:
		/// <para>The specified condition.For example:"age > 12"</para>
		/// </para>
		/// </summary>
		[Register("value")]
		public string Value {
			get;
			set;
		}
	}


	/// <summary>
	/// Class: Column
	/// </summary>
	[global::Android.Runtime.Annotation("com.pelrilix.xutils.db.annotation.Column")]
	public class ColumnAttribute : global::System.Attribute
	{
		/// <summary>
		/// column
		/// <para>
		/// Java docs for <c>Column.column</c>:
		/// <para>The name of the column in the database</para>
		/// </para>
		/// </summary>
		[Register("column")]
		public string Column {
			get;
			set;
		}

		/// <summary>
		/// defaultValue
		/// <para>
		/// Java docs for <c>Column.defaultValue</c>:
		/// <para>The default value of the column in the database.if the value is empty，the default value can not be null</para>
		/// </para>
		/// </summary>
		[Register("defaultValue")]
		public string DefaultValue {
			get;
			set;
		}
	}


	/// <summary>
	/// Class: Finder
	/// </summary>
	[global::Android.Runtime.Annotation("com.pelrilix.xutils.db.annotation.Finder")]
	public class FinderAttribute : global::System.Attribute
	{
		/// <summary>
		/// targetColumn
		/// <para>
		/// Java docs for <c>Finder.targetColumn</c>:
		/// <para>the target object of foreign key</para>
		/// </para>
		/// </summary>
		[Register("targetColumn")]
		public string TargetColumn {
			get;
			set;
		}

		/// <summary>
		/// valueColumn
		/// <para>
		/// Java docs for <c>Finder.valueColumn</c>:
		/// <para>the local object of foreign key</para>
		/// </para>
		/// </summary>
		[Register("valueColumn")]
		public string ValueColumn {
			get;
			set;
		}
	}

	/// <summary>
	/// Class: Foreign
	/// </summary>
	[global::Android.Runtime.Annotation("com.pelrilix.xutils.db.annotation.Foreign")]
	public class ForeignAttribute : global::System.Attribute
	{
		/// <summary>
		/// column
		/// <para>
		/// Java docs for <c>Foreign.column</c>:
		/// <para>the local column of foreign key,use this column to find the target column value</para>
		/// </para>
		/// </summary>
		[Register("column")]
		public string Column {
			get;
			set;
		}

		/// <summary>
		/// foreign
		/// <para>
		/// Java docs for <c>Foreign.foreign</c>:
		/// <para>the target object of foreign key</para>
		/// </para>
		/// </summary>
		[Register("foreign")]
		public string Foreign {
			get;
			set;
		}
	}
}
