/*
 * Signals a transmission file with an invalid structure. Building it logs a transmission error and
 * keeps the file's full path and bare name for whoever catches it.
 */
using System;
using DorleMex.ZalveLio.Core.Transmission;
using DorleMex.ZalveLio.Core.Log;
using System.IO;

namespace DorleMex.ZalveLio.Core.Exceptions
{
    /// <summary>
    /// MetadataException
    /// </summary>
    class MetadataException : Exception
    {
        private string _filePath;
        private string _fileName;

        /// <summary>
        /// MetadataException constructor
        /// </summary>
        public MetadataException(TransmissionFileRequest transmissionFileRequest, string filePath)
        {
            _filePath = filePath;
            // Keeps only the last path segment, so a\b\c.xml gives c.xml.
            _fileName = Path.GetFileName(filePath);

            LogEvent logEvent;
            // Maps the request kind to the matching log event. Any other value, including one
            // outside the enum, is logged as Unknown.
            switch (transmissionFileRequest)
            {
                case TransmissionFileRequest.Registration:
                    logEvent = LogEvent.Registration;
                    break;
                case TransmissionFileRequest.Unregistration:
                    logEvent = LogEvent.Unregistration;
                    break;
                case TransmissionFileRequest.Update:
                    logEvent = LogEvent.Update;
                    break;
                default:
                    logEvent = LogEvent.Unknown;
                    break;
            }
   
            // Only the file name goes into the log. FilePath keeps the full path for callers.
            ActivityLog.Append(LogStatus.Error, LogCategory.Transmission, logEvent, "Structure de fichier invalide.", _fileName);
        }

        /// <summary>
        /// FilePath
        /// </summary>
        public string FilePath
        {
            get { return _filePath; }
        }

        /// <summary>
        /// FileName
        /// </summary>
        public string FileName
        {
            get { return _fileName; }
        }
    }
}
