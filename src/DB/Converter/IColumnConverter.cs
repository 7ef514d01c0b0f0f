/*
 * Declares the managed face of a Java ColumnConverter: one method that takes an Object and returns
 * an Object, a ColumnDbType property, and two GetFieldValue overloads that read a value from a
 * cursor and column index or from a string. Each member is registered with its Java name and JNI
 * signature. The third Register argument names a handler on IColumnConverterInvoker, which Java
 * uses to call into a managed implementation. Java objects that implement the interface but have
 * no managed class of their own are wrapped by that invoker.
 */
using System;
using Android.Runtime;

namespace Com.Pelrilix.Xutils.DB.Converter {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.pelrilix.xutils.db.converter']/interface[@name='ColumnConverter']"
	[Register ("com/pelrilix/xutils/db/converter/ColumnConverter", "", "Com.Pelrilix.Xutils.DB.Converter.IColumnConverterInvoker")]
	public interface IColumnConverter : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.converter']/interface[@name='ColumnConverter']/method[@name='fieldValue2ColumnValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("fieldValue2ColumnValue", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetFieldValue2ColumnValue_Ljava_lang_Object_Handler:Com.Pelrilix.Xutils.DB.Converter.IColumnConverterInvoker, Xutils")]
		Java.Lang.Object FieldValue2ColumnValue (Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.converter']/interface[@name='ColumnConverter']/method[@name='getColumnDbType' and count(parameter)=0]"
		Com.Pelrilix.Xutils.DB.Sqlite.ColumnDbType ColumnDbType {
			// The attribute sits on the getter, not the property, because Java maps the
			// no-argument method getColumnDbType onto the accessor; its handler is looked up on
			// IColumnConverterInvoker in the Xutils assembly.
			[Register ("getColumnDbType", "()Lcom/pelrilix/xutils/db/sqlite/ColumnDbType;", "GetGetColumnDbTypeHandler:Com.Pelrilix.Xutils.DB.Converter.IColumnConverterInvoker, Xutils")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.converter']/interface[@name='ColumnConverter']/method[@name='getFieldValue' and count(parameter)=2 and parameter[1][@type='android.database.Cursor'] and parameter[2][@type='int']]"
		[Register ("getFieldValue", "(Landroid/database/Cursor;I)Ljava/lang/Object;", "GetGetFieldValue_Landroid_database_Cursor_IHandler:Com.Pelrilix.Xutils.DB.Converter.IColumnConverterInvoker, Xutils")]
		Java.Lang.Object GetFieldValue (Android.Database.ICursor p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.pelrilix.xutils.db.converter']/interface[@name='ColumnConverter']/method[@name='getFieldValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFieldValue", "(Ljava/lang/String;)Ljava/lang/Object;", "GetGetFieldValue_Ljava_lang_String_Handler:Com.Pelrilix.Xutils.DB.Converter.IColumnConverterInvoker, Xutils")]
		Java.Lang.Object GetFieldValue (string p0);

	}
}
