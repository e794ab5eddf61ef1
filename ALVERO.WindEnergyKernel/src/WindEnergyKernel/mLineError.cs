/*
 * Turns a block of sub-parameters of one device parameter into an ADeviceError. The constructor
 * stores the parameter and start index and asks the parameter stream to refresh the block unless
 * told the values are already cached. It then reads cause, remedy, id, location, time, comment and
 * source fields at fixed offsets given by ErrorParaSubId, translating cause and remedy when a
 * dictionary is supplied.
 */
using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.WindEnergyKernel
{
    public class mLineError : ADeviceError
    {

        public mLineError(IPara Para, int StartIndex, ICultureDictionary dic)
            : this(Para, StartIndex, dic, false)
        {
        }

        public mLineError(IPara Para, int StartIndex, ICultureDictionary dic, bool cached)
        {
            para = Para;
            startIndex = StartIndex;
            // With cached true nothing is requested from the device, so the fields take whatever
            // values the parameter already holds.
            if (!cached)
            {
                Update(Para, StartIndex);
            }

            Update(dic);

        }

        private IPara para;
        private int startIndex;
        private uint id;
        private uint subId;
        private uint timeStamp;

        public static void Update(IPara para, int startIndex)
        {
            // Reads as many sub-parameters as belsaBexError.ErrorParaSubId has members, starting at
            // startIndex.
            para.ParaStream.UpdatePara(startIndex, Enum.GetValues(typeof(belsaBexError.ErrorParaSubId)).Length, OnlineAccessPriority.BackroundFastProcessingMonitoring, false);
        }

        private void Update(ICultureDictionary dic)
        {
            (para as IDmObject).SearchBackward(typeof(IParaDevice));
            id = (uint)para[(uint)(ErrorParaSubId.Id + startIndex)].AsDouble;
            subId = (uint)para[(uint)(ErrorParaSubId.Location + startIndex)].AsDouble;
            timeStamp = (uint)para[(uint)(ErrorParaSubId.Time + startIndex)].AsDouble;
            description = para[(uint)(ErrorParaSubId.Cause + startIndex)].AsString;
            remedy = para[(uint)(ErrorParaSubId.Remedy + startIndex)].AsString;
            if (dic != null)
            {
                description = dic.Translate(description);
                remedy = dic.Translate(remedy);
            }
            info = para[(uint)(ErrorParaSubId.CommentText + startIndex)].AsString;
            // The separator is added only when comment text exists: empty text with comment id 12
            // gives "12", while text "x" gives "x, 12".
            if (info.Length != 0) info += ", ";
            info += para[(uint)(ErrorParaSubId.CommentId + startIndex)].AsString;
            source = para[(uint)(ErrorParaSubId.SourceFile + startIndex)].AsString;
            // The line suffix is added only when a source file name is present, so an empty file
            // name leaves source empty.
            if (source.Length != 0) source += ", line " + para[(uint)(ErrorParaSubId.SourceLine + startIndex)].AsString;
        }

        /// <summary>
        /// Offsets added to startIndex: with startIndex 9, Id is read from sub-parameter 11 and
        /// SourceFile from 17. Reordering the members changes which sub-parameter each field reads.
        /// </summary>
        public enum ErrorParaSubId : int
        {
            Cause,
            Remedy,
            Id,
            Location,
            Time,
            CommentId,
            CommentText,
            SourceLine,
            SourceFile
        }

        public override uint Id
        {
            get
            {
                return id;
            }
        }

        public override uint SubId
        {
            get
            {
                return subId;
            }
        }


        private string description = "";

        public override string Description
        {
            get
            {
                return description;
            }
        }

        private string remedy = "";
        public override string Remedy
        {
            get
            {
                return remedy;
            }
        }
        protected override uint TimeStamp
        {
            get
            {
                return timeStamp;
            }
        }

        private string info = "";

        public override string Info
        {
            get
            {
                return info;
            }
        }

        private string source = "";

        public override string Source
        {
            get
            {
                return source;
            }
        }
    }
}
