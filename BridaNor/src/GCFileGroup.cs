/*
 * Keeps a file-group record of nine private fields, including two bools, two ints, a nullable int
 * and a required date. Each field is reached only through a private static getter and setter pair
 * that takes the entity explicitly. Accessors copy the value between argument and field and write
 * a status through ref. All of them write 0 except GetId, which here writes 2 rather than the 1
 * used by the other record types. The static constructor runs InitializeHandleTable once, so
 * handleTable is ready before first use.
 */
using System;

namespace BridaNor
{
    public partial class GCFileGroup: IEntity
    {
        private int id;
        private bool flag1;
        private bool flag2;
        private string text1;
        private int number1;
        private int number2;
        /// <summary>
        /// int? accepts null, so a group can hold no value here, whereas number1 and number2 always
        /// read back an int, 0 until set.
        /// </summary>
        private int? optionalNumber;
        private string text2;
        /// <summary>
        /// Non-nullable, so GetDate on an entity never given a date returns default(DateTime).
        /// </summary>
        private DateTime date;
        private static nint[] handleTable;

        private static string GetText1(ref int context, ref int status, ref int reserved, GCFileGroup entity)
        {
            status = 0; return entity.text1;
        }
        private static string GetText2(ref int context, ref int status, ref int reserved, GCFileGroup entity)
        {
            status = 0; return entity.text2;
        }
        /// <summary>
        /// Setters assign before writing status, so with a null entity the exception comes first
        /// and the caller's status is left as it was.
        /// </summary>
        private static void SetId(ref int context, ref int status, ref int reserved, GCFileGroup entity, int value)
        {
            entity.id = value; status = 0;
        }
        private static void SetNumber1(ref int context, ref int status, ref int reserved, GCFileGroup entity, int value)
        {
            entity.number1 = value; status = 0;
        }
        private static DateTime GetDate(ref int context, ref int status, ref int reserved, GCFileGroup entity)
        {
            status = 0; return entity.date;
        }
        private static int? GetOptionalNumber(ref int context, ref int status, ref int reserved, GCFileGroup entity)
        {
            status = 0; return entity.optionalNumber;
        }
        private static int GetNumber1(ref int context, ref int status, ref int reserved, GCFileGroup entity)
        {
            status = 0; return entity.number1;
        }
        private static void SetFlag1(ref int context, ref int status, ref int reserved, GCFileGroup entity, bool value)
        {
            entity.flag1 = value; status = 0;
        }
        private static void SetOptionalNumber(ref int context, ref int status, ref int reserved, GCFileGroup entity, int? value)
        {
            entity.optionalNumber = value; status = 0;
        }
        /// <summary>
        /// Writes status 2. A caller that uses one status check for all record types will see a
        /// different code here than from the GetId of GCFile or GCLicense, which write 1.
        /// </summary>
        private static int GetId(ref int context, ref int status, ref int reserved, GCFileGroup entity)
        {
            status = 2; return entity.id;
        }
        private static bool GetFlag2(ref int context, ref int status, ref int reserved, GCFileGroup entity)
        {
            status = 0; return entity.flag2;
        }
        private static void SetFlag2(ref int context, ref int status, ref int reserved, GCFileGroup entity, bool value)
        {
            entity.flag2 = value; status = 0;
        }
        private static void SetNumber2(ref int context, ref int status, ref int reserved, GCFileGroup entity, int value)
        {
            entity.number2 = value; status = 0;
        }
        private static int GetNumber2(ref int context, ref int status, ref int reserved, GCFileGroup entity)
        {
            status = 0; return entity.number2;
        }
        private static void SetText2(ref int context, ref int status, ref int reserved, GCFileGroup entity, string value)
        {
            entity.text2 = value; status = 0;
        }
        private static void SetDate(ref int context, ref int status, ref int reserved, GCFileGroup entity, System.DateTime value)
        {
            entity.date = value; status = 0;
        }
        private static bool GetFlag1(ref int context, ref int status, ref int reserved, GCFileGroup entity)
        {
            status = 0; return entity.flag1;
        }
        private static void SetText1(ref int context, ref int status, ref int reserved, GCFileGroup entity, string value)
        {
            entity.text1 = value; status = 0;
        }

        static GCFileGroup() => InitializeHandleTable();

        /// <summary>
        /// Fills handleTable with the function pointers of this record's static Get/Set accessors.
        /// </summary>
        private static void InitializeHandleTable()
        {
            handleTable = GetAccessorHandles(typeof(GCFileGroup));
        }
    }
}
