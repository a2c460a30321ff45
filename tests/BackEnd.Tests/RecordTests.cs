/*
 * Constructs one instance of each record type, then reads each type's private static handleTable
 * by reflection and requires it to be non-empty with no zero entries.
 */
using System;
using System.Reflection;
using BridaNor;
using Xunit;

namespace BackEnd.Tests
{
    public class RecordTests
    {
        [Fact]
        public void CreatingRecords_FillsEachHandleTable()
        {
            object[] records = { new GCCertificateRequest(), new GCClassification(), new GCFile(), new GCFileGroup(), new GCLicense() };

            foreach (object record in records)
            {
                // The field is static, so GetValue takes null as its instance.
                nint[] handles = (nint[])record.GetType().GetField("handleTable", BindingFlags.NonPublic | BindingFlags.Static)!.GetValue(null)!;
                Assert.NotEmpty(handles);
                Assert.DoesNotContain(IntPtr.Zero, handles);
            }
        }
    }
}
