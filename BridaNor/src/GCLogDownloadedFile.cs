/*
 * Record of a downloaded file as an IEntity, held in public fields; the nullable ones may be
 * absent.
 */
using System;


namespace BridaNor
{
    public class GCLogDownloadedFile : IEntity
    {

        public DateTime? Date;
        public DateTime? DownloadedDate;
        public string Sender;
        public string Filename;
        public string? Uuid;
        public int? ClassId;


    }
}
