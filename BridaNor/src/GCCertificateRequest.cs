/*
 * Holds one certificate-request record in seven private fields, each read or written only through
 * a private static accessor that takes the entity as an argument and reports through a ref status.
 * No member here calls the accessors by name; the static constructor passes the type to
 * GetAccessorHandles and keeps the result in the shared handleTable. Every accessor writes status
 * 0 except GetId, which writes 1.
 */
using System;

namespace BridaNor
{
    public partial class GCCertificateRequest: IEntity
    {
        private int id;
        private string text1;
        private string text2;
        private string text3;
        private string text4;
        /// <summary>
        /// SetData keeps the caller's array reference without copying, so later edits to that array
        /// show through GetData.
        /// </summary>
        private byte[] data;
        private string text5;
        private static nint[] handleTable;

        /// <summary>
        /// context and reserved are never read or written by any accessor. Status is written before
        /// the field read, so a null entity throws only after status is already 0.
        /// </summary>
        private static string GetText5(ref int context, ref int status, ref int reserved, GCCertificateRequest entity)
        {
            status = 0; return entity.text5;
        }
        /// <summary>
        /// Setters assign the field before status, so a null entity throws first and leaves the
        /// caller's status unchanged.
        /// </summary>
        private static void SetText2(ref int context, ref int status, ref int reserved, GCCertificateRequest entity, string value)
        {
            entity.text2 = value; status = 0;
        }
        private static int GetId(ref int context, ref int status, ref int reserved, GCCertificateRequest entity)
        {
            status = 1; return entity.id;
        }
        private static void SetText5(ref int context, ref int status, ref int reserved, GCCertificateRequest entity, string value)
        {
            entity.text5 = value; status = 0;
        }
        private static void SetData(ref int context, ref int status, ref int reserved, GCCertificateRequest entity, byte[] value)
        {
            entity.data = value; status = 0;
        }
        private static string GetText2(ref int context, ref int status, ref int reserved, GCCertificateRequest entity)
        {
            status = 0; return entity.text2;
        }
        private static void SetText3(ref int context, ref int status, ref int reserved, GCCertificateRequest entity, string value)
        {
            entity.text3 = value; status = 0;
        }
        private static void SetId(ref int context, ref int status, ref int reserved, GCCertificateRequest entity, int value)
        {
            entity.id = value; status = 0;
        }
        private static string GetText1(ref int context, ref int status, ref int reserved, GCCertificateRequest entity)
        {
            status = 0; return entity.text1;
        }
        private static void SetText1(ref int context, ref int status, ref int reserved, GCCertificateRequest entity, string value)
        {
            entity.text1 = value; status = 0;
        }
        private static void SetText4(ref int context, ref int status, ref int reserved, GCCertificateRequest entity, string value)
        {
            entity.text4 = value; status = 0;
        }
        private static string GetText3(ref int context, ref int status, ref int reserved, GCCertificateRequest entity)
        {
            status = 0; return entity.text3;
        }
        private static byte[] GetData(ref int context, ref int status, ref int reserved, GCCertificateRequest entity)
        {
            status = 0; return entity.data;
        }
        private static string GetText4(ref int context, ref int status, ref int reserved, GCCertificateRequest entity)
        {
            status = 0; return entity.text4;
        }

        /// <summary>
        /// Runs once before the type's first use, so handleTable is set before any lookup; if
        /// GetAccessorHandles throws, the type fails with TypeInitializationException.
        /// </summary>
        static GCCertificateRequest() => InitializeHandleTable();

        /// <summary>
        /// Fills handleTable with the function pointers of this record's static Get/Set accessors.
        /// </summary>
        private static void InitializeHandleTable()
        {
            handleTable = GetAccessorHandles(typeof(GCCertificateRequest));
        }
    }
}
