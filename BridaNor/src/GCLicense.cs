/*
 * Stores a license record of id, number, optional number, date, text and optional date in private
 * fields. Each field is read and written by a private static accessor that takes the entity and
 * writes status through ref, leaving context and reserved unused. The static constructor fills the
 * type's handleTable from GetAccessorHandles once, before any use.
 */
using System;

namespace BridaNor
{
    public partial class GCLicense: IEntity
    {
        private int id;
        private int number;
        /// <summary>
        /// Paired with number: number reads 0 when never set, while optionalNumber reads null, so
        /// only the nullable field can tell unset from zero.
        /// </summary>
        private int? optionalNumber;
        private DateTime date;
        private string text;
        /// <summary>
        /// Dates split the same way: an unset date reads default(DateTime), and an unset
        /// optionalDate reads null.
        /// </summary>
        private DateTime? optionalDate;
        private static nint[] handleTable;

        private static DateTime GetDate(ref int context, ref int status, ref int reserved, GCLicense entity)
        {
            status = 0; return entity.date;
        }
        private static DateTime? GetOptionalDate(ref int context, ref int status, ref int reserved, GCLicense entity)
        {
            status = 0; return entity.optionalDate;
        }
        private static int GetNumber(ref int context, ref int status, ref int reserved, GCLicense entity)
        {
            status = 0; return entity.number;
        }
        private static void SetText(ref int context, ref int status, ref int reserved, GCLicense entity, string value)
        {
            entity.text = value; status = 0;
        }
        private static int? GetOptionalNumber(ref int context, ref int status, ref int reserved, GCLicense entity)
        {
            status = 0; return entity.optionalNumber;
        }
        /// <summary>
        /// Writes status 1 where every other accessor in this type writes 0.
        /// </summary>
        private static int GetId(ref int context, ref int status, ref int reserved, GCLicense entity)
        {
            status = 1; return entity.id;
        }
        private static void SetDate(ref int context, ref int status, ref int reserved, GCLicense entity, DateTime value)
        {
            entity.date = value; status = 0;
        }
        private static string GetText(ref int context, ref int status, ref int reserved, GCLicense entity)
        {
            status = 0; return entity.text;
        }
        private static void SetOptionalNumber(ref int context, ref int status, ref int reserved, GCLicense entity, int? value)
        {
            entity.optionalNumber = value; status = 0;
        }
        private static void SetNumber(ref int context, ref int status, ref int reserved, GCLicense entity, int value)
        {
            entity.number = value; status = 0;
        }
        private static void SetId(ref int context, ref int status, ref int reserved, GCLicense entity, int value)
        {
            entity.id = value; status = 0;
        }
        /// <summary>
        /// Accepts null and stores it, which clears a previously set date.
        /// </summary>
        private static void SetOptionalDate(ref int context, ref int status, ref int reserved, GCLicense entity, DateTime? value)
        {
            entity.optionalDate = value; status = 0;
        }

        static GCLicense() => InitializeHandleTable();

        /// <summary>
        /// Fills handleTable with the function pointers of this record's static Get/Set accessors.
        /// </summary>
        private static void InitializeHandleTable()
        {
            handleTable = GetAccessorHandles(typeof(GCLicense));
        }
    }
}
