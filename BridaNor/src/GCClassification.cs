/*
 * Keeps a classification record of id, text and color in private fields, read and written only
 * through private static accessors that take the entity plus ref context, status and reserved. The
 * static constructor stores the result of GetAccessorHandles for the type in handleTable.
 */
using System;
using System.Drawing;

namespace BridaNor
{
    public partial class GCClassification: IEntity
    {
        private int id;
        private string text;
        /// <summary>
        /// Color is a struct, so GetColor and SetColor copy the value and the entity never shares
        /// it with the caller.
        /// </summary>
        private Color color;
        private static nint[] handleTable;

        private static void SetId(ref int context, ref int status, ref int reserved, GCClassification entity, int value)
        {
            entity.id = value; status = 0;
        }
        private static Color GetColor(ref int context, ref int status, ref int reserved, GCClassification entity)
        {
            status = 0; return entity.color;
        }
        private static void SetText(ref int context, ref int status, ref int reserved, GCClassification entity, string value)
        {
            entity.text = value; status = 0;
        }
        private static int GetId(ref int context, ref int status, ref int reserved, GCClassification entity)
        {
            // Writes status 1, the only nonzero status in this type.
            status = 1; return entity.id;
        }
        private static void SetColor(ref int context, ref int status, ref int reserved, GCClassification entity, Color value)
        {
            entity.color = value; status = 0;
        }
        private static string GetText(ref int context, ref int status, ref int reserved, GCClassification entity)
        {
            status = 0; return entity.text;
        }

        static GCClassification() => InitializeHandleTable();

        /// <summary>
        /// Fills handleTable with the function pointers of this record's static Get/Set accessors.
        /// </summary>
        private static void InitializeHandleTable()
        {
            handleTable = GetAccessorHandles(typeof(GCClassification));
        }
    }
}
