using System;
using Vendor.DriveServiceTool.Abstracts;
using Vendor.DriveServiceTool.Interfaces;
using Vendor.DriveServiceTool.belsabex;

namespace Vendor.DriveServiceTool.SmartEnergyKernel
{
   /// <summary>
   /// This is the Implementation of the ErrorTrace Interface for the
   /// plineProject
   /// </summary>
   internal class pLineError : ADeviceError
   {

      #region ErrorParaDetails enum

      /// <summary>
      /// Describing details of the ErrorTreace-Parameter
      /// </summary>
      public enum ErrorParaDetails : int
      {
         /// <summary>
         /// Cause description SubId
         /// </summary>
         Cause = 36,


         /// <summary>
         /// The parameter ID, that caused this error
         /// </summary>
         Id = 32,


         /// <summary>
         /// The parameter index, that caused this error
         /// </summary>
         Location = 33,


         /// <summary>
         /// Timestamp of the error occurance
         /// </summary>
         Time = 34,

         /// <summary>
         /// error comment id
         /// </summary>
         CommentId = 37,

         /// <summary>
         /// error comment text
         /// </summary>
         CommentText = 38,

         /// <summary>
         /// source code line the error is reported
         /// </summary>
         SourceLine = 39,

         /// <summary>
         /// source code file the error is reported
         /// </summary>
         SourceFile = 40,
      }
      #endregion


      #region Fields
      private IPara para;

      /// <summary>Start index for reading error detail data from parameter data</summary>
      private int startIndex;

      /// <summary>Error id</summary>
      private uint id;

      /// <summary>
      /// RTC timestamp of the error occurance
      /// </summary>
      private uint timeStamp;

      /// <summary>Stamp time string</summary>
      private string time = "1970-01-01";

      /// <summary>Short error description text</summary>
      private string text = "";

      /// <summary>Description text of the ErrorTraceLog Error Item</summary>
      private string description = "No description";

      /// <summary>Info text of the ErrorTraceLog Error Item</summary>
      private string info = "";

      /// <summary>Source code location in the firmware</summary>
      private string source = "";

      #endregion


      #region Constructor

      /// <param name="cached">indicates that last error detail access is cached by previous
      /// Update call (negative indicator for update before reading indexed data from parameter)</param>
      public pLineError(IPara Para,
                       int StartIndex,
                       ICultureDictionary dic,
                       bool cached)
      {
         // With a null parameter no device lookup happens and every text field is left empty, so
         // Id and the time stamp keep their defaults of zero and "1970-01-01".
         if (Para != null)
         {
            para = Para;
            startIndex = StartIndex;

            // When cached is false the eight detail sub-parameters are refreshed from the device
            // before reading; pass true only if a previous static Update already fetched this same
            // index.
            if (!cached)
            {
               // Update requested data of the specified parameter
               pLineError.Update(Para, (uint)StartIndex);
            }

            Update(dic);
         }
         else
         {
            description = string.Empty;
            text = string.Empty;
            info = string.Empty;
            source = string.Empty;
         }
      }


      public pLineError(IPara Para,
                        int StartIndex,
                        ICultureDictionary dic)
         : this(Para, StartIndex, dic, false)
      {
      }


      #endregion


      #region Static Methods

      /// <summary>
      /// Refreshes every error detail sub-parameter at one index so that a later read of the cached
      /// values sees one consistent log entry. The device found by searching back from para is used
      /// without a null check.
      /// </summary>
      public static void Update(IPara para,
                                uint startIndex)
      {
         IParaDevice d =
            para.SearchBackward(typeof(IParaDevice))
            as IParaDevice;

         // All details come from parameter set 0; the enum values are the parameter IDs and
         // startIndex selects the log entry as a sub index.
         d.ParaSets[0].Parameter((uint)ErrorParaDetails.Id)[startIndex].Update();
         d.ParaSets[0].Parameter((uint)ErrorParaDetails.Location)[startIndex].Update();
         d.ParaSets[0].Parameter((uint)ErrorParaDetails.Time)[startIndex].Update();
         d.ParaSets[0].Parameter((uint)ErrorParaDetails.Cause)[startIndex].Update();
         d.ParaSets[0].Parameter((uint)ErrorParaDetails.CommentText)[startIndex].Update();
         d.ParaSets[0].Parameter((uint)ErrorParaDetails.CommentId)[startIndex].Update();
         d.ParaSets[0].Parameter((uint)ErrorParaDetails.SourceFile)[startIndex].Update();
         d.ParaSets[0].Parameter((uint)ErrorParaDetails.SourceLine)[startIndex].Update();
      }
      #endregion

      #region instance methods

      private void Update(ICultureDictionary dic)
      {
         IParaDevice d =
            para.SearchBackward(typeof(IParaDevice))
            as IParaDevice;

         IPara p = d.ParaSets[0].Parameter((uint)ErrorParaDetails.Id);
         id = (uint)p[(uint)startIndex].DirectAsDouble;

         // The value is truncated to uint before it is stored as a double, so a fractional or
         // negative raw value does not survive.
         double location = (uint)d.ParaSets[0].Parameter((uint)ErrorParaDetails.Location)[(uint)startIndex].DirectAsDouble;

         IPara timePara = d.ParaSets[0].Parameter((uint)ErrorParaDetails.Time);
         timeStamp = (uint)timePara[(uint)startIndex].DirectAsDouble;


         // The raw time stamp counts seconds from 1970-01-01, e.g. 86400 gives 1970-01-02
         // 00:00:00; the result is formatted with the current culture.
         DateTime datetime = new DateTime(1970, 1, 1);
         datetime = datetime.AddSeconds((double)timeStamp);

         time = datetime.ToString();

         IPara causePara = d.ParaSets[0].Parameter((uint)ErrorParaDetails.Cause);
         description = causePara[(uint)startIndex].DirectAsString;


         if (dic != null)
         {
            // The cause string read from the device is used as the lookup key for translation.
            description = dic.Translate(description);
         }

         string commentText = d.ParaSets[0].Parameter((uint)ErrorParaDetails.CommentText)[(uint)startIndex].DirectAsString;
         long errorPara = d.ParaSets[0].Parameter((uint)ErrorParaDetails.CommentId)[(uint)startIndex].DirectAsInt;
         // Info always starts with the formatted time; a comment text of five characters or fewer
         // is left out, and a comment id is appended only when it is above zero, e.g. "time -
         // text, 12".
         info = string.Format("{0}", this.Time);
         if (commentText.Length > 5)
         {
            info += string.Format(" - {0}", commentText);
         }
         if (errorPara > 0)
         {
            info += string.Format(", {0}", errorPara);
         }

         IPara sourceFilePara = d.ParaSets[0].Parameter((uint)ErrorParaDetails.SourceFile);
         source = sourceFilePara[(uint)startIndex].DirectAsString;
         // The line number is appended only when a source file name is present, so an empty file
         // name yields an empty source.
         if (source.Length > 0)
         {
            IPara sourceLinePara = d.ParaSets[0].Parameter((uint)ErrorParaDetails.SourceLine);
            source += ", line " + sourceLinePara[(uint)startIndex].DirectAsString;
         }

         // Location 0 means no location, so the text then shows only the error id.
         if (location > 0)
         {
            text = string.Format("Error {0}, Location {1}", id, location);
         }
         else
         {
            text = string.Format("Error {0}", id);
         }
      }
      #endregion


      #region Properties
      /// <summary>
      /// Id (code) of the error
      /// </summary>
      public override uint Id
      {
         get { return id; }
      }


      /// <summary>
      /// SubId (code) of the error, always 0
      /// </summary>
      public override uint SubId
      {
         get { return 0; }
      }


      public override string Time
      {
         get { return time; }
      }


      public override string Text
      {
         get { return text; }
      }


      public override string Description
      {
         get { return description; }
      }


      /// <summary>
      /// RTC timestamp of the error occurance
      /// </summary>
      protected override uint TimeStamp
      {
         get { return timeStamp; }
      }

      public override string Info
      {
         get { return info; }
      }


      public override string Source
      {
         get { return source; }
      }

      #endregion

   }
}
