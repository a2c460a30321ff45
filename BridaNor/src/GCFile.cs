/*
 * Holds a file record of thirteen private fields: an id, an int and a long, two flags, two texts,
 * three byte arrays, two nullable dates and one required date. Each field has one private static
 * getter and one setter, which take the entity explicitly and write a status through ref; context
 * and reserved pass through untouched. No accessor checks or converts its value, so whatever a
 * setter receives is exactly what the matching getter later returns. The static constructor fills
 * the shared handleTable once from GetAccessorHandles.
 */
using System;

namespace BridaNor
{
    public partial class GCFile: IEntity
    {
        private int id;
        private int number;
        private bool flag1;
        private string text1;
        private string text2;
        private long longValue;
        /// <summary>
        /// The three arrays are stored and returned by reference, and null is accepted. A caller
        /// that edits an array after SetData1, SetData2 or SetData3 changes the entity's contents
        /// too.
        /// </summary>
        private byte[] data1;
        private byte[] data2;
        private byte[] data3;
        /// <summary>
        /// Nullable, unlike date: SetOptionalDate1 and SetOptionalDate2 accept null, and the
        /// getters hand it back as null.
        /// </summary>
        private DateTime? optionalDate1;
        private DateTime? optionalDate2;
        private bool flag2;
        /// <summary>
        /// Non-nullable, so if SetDate was never called, GetDate returns default(DateTime), which
        /// is DateTime.MinValue.
        /// </summary>
        private DateTime date;
        private static nint[] handleTable;

        /// <summary>
        /// Getters set status before the field read, so a null entity throws NullReferenceException
        /// after status is already 0.
        /// </summary>
        private static byte[] GetData2(ref int context, ref int status, ref int reserved, GCFile entity)
        {
            status = 0; return entity.data2;
        }
        private static DateTime? GetOptionalDate2(ref int context, ref int status, ref int reserved, GCFile entity)
        {
            status = 0; return entity.optionalDate2;
        }

        /// <summary>
        /// long keeps the full 64-bit range; nothing narrows it to int on the way in or out.
        /// </summary>
        private static void SetLongValue(ref int context, ref int status, ref int reserved, GCFile entity, long value)
        {
            entity.longValue = value; status = 0;
        }
        private static void SetFlag2(ref int context, ref int status, ref int reserved, GCFile entity, bool value)
        {
            entity.flag2 = value; status = 0;
        }
        /// <summary>
        /// Sets status to 1 while every other GCFile accessor sets 0, so the id getter is the one
        /// read a caller can tell apart by status alone.
        /// </summary>
        private static int GetId(ref int context, ref int status, ref int reserved, GCFile entity)
        {
            status = 1; return entity.id;
        }
        private static DateTime? GetOptionalDate1(ref int context, ref int status, ref int reserved, GCFile entity)
        {
            status = 0; return entity.optionalDate1;
        }
        private static void SetNumber(ref int context, ref int status, ref int reserved, GCFile entity, int value)
        {
            entity.number = value; status = 0;
        }
        private static int GetNumber(ref int context, ref int status, ref int reserved, GCFile entity)
        {
            status = 0; return entity.number;
        }
        private static void SetData1(ref int context, ref int status, ref int reserved, GCFile entity, byte[] value)
        {
            entity.data1 = value; status = 0;
        }
        private static void SetData2(ref int context, ref int status, ref int reserved, GCFile entity, byte[] value)
        {
            entity.data2 = value; status = 0;
        }
        private static bool GetFlag1(ref int context, ref int status, ref int reserved, GCFile entity)
        {
            status = 0; return entity.flag1;
        }
        private static string GetText2(ref int context, ref int status, ref int reserved, GCFile entity)
        {
            status = 0; return entity.text2;
        }
        private static void SetData3(ref int context, ref int status, ref int reserved, GCFile entity, byte[] value)
        {
            entity.data3 = value; status = 0;
        }
        private static void SetText1(ref int context, ref int status, ref int reserved, GCFile entity, string value)
        {
            entity.text1 = value; status = 0;
        }
        /// <summary>
        /// Writes System.DateTime? in full, while SetOptionalDate2 writes DateTime?; both name the
        /// same type.
        /// </summary>
        private static void SetOptionalDate1(ref int context, ref int status, ref int reserved, GCFile entity, System.DateTime? value)
        {
            entity.optionalDate1 = value; status = 0;
        }
        private static string GetText1(ref int context, ref int status, ref int reserved, GCFile entity)
        {
            status = 0; return entity.text1;
        }
        private static void SetDate(ref int context, ref int status, ref int reserved, GCFile entity, System.DateTime value)
        {
            entity.date = value; status = 0;
        }
        private static long GetLongValue(ref int context, ref int status, ref int reserved, GCFile entity)
        {
            status = 0; return entity.longValue;
        }
        private static byte[] GetData3(ref int context, ref int status, ref int reserved, GCFile entity)
        {
            status = 0; return entity.data3;
        }
        private static void SetFlag1(ref int context, ref int status, ref int reserved, GCFile entity, bool value)
        {
            entity.flag1 = value; status = 0;
        }
        private static bool GetFlag2(ref int context, ref int status, ref int reserved, GCFile entity)
        {
            status = 0; return entity.flag2;
        }
        private static byte[] GetData1(ref int context, ref int status, ref int reserved, GCFile entity)
        {
            status = 0; return entity.data1;
        }
        private static void SetOptionalDate2(ref int context, ref int status, ref int reserved, GCFile entity, DateTime? value)
        {
            entity.optionalDate2 = value; status = 0;
        }
        private static DateTime GetDate(ref int context, ref int status, ref int reserved, GCFile entity)
        {
            status = 0; return entity.date;
        }
        private static void SetId(ref int context, ref int status, ref int reserved, GCFile entity, int value)
        {
            entity.id = value; status = 0;
        }
        private static void SetText2(ref int context, ref int status, ref int reserved, GCFile entity, string value)
        {
            entity.text2 = value; status = 0;
        }

        /// <summary>
        /// Runs once per type before first use, so handleTable is set before any instance exists.
        /// </summary>
        static GCFile() => InitializeHandleTable();

        /// <summary>
        /// Fills handleTable with the function pointers of this record's static Get/Set accessors.
        /// </summary>
        private static void InitializeHandleTable()
        {
            handleTable = GetAccessorHandles(typeof(GCFile));
        }
    }
}
