/*
 * Record of an uploaded file as an IEntity, held in public fields with no logic.
 */
using System;


namespace BridaNor
{
    public class GCLogUploadedFile : IEntity
    {

        public DateTime? Date;
        public DateTime? DownloadedDate;
        public string Recipient;
        public string Filename;
        public int? ClassId;


    }
}
