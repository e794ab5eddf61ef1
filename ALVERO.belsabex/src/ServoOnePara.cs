using System;

namespace Vendor.DriveServiceTool.belsabex
{
    [Serializable()]
    public class ServoOnePara : belsaBexPara
    {

        public ServoOnePara() : base()
        {
        }
        /// <summary>
        /// Initiate, only used in generated code by Designer
        /// </summary>
        /// <param name="id">Parameter ID</param>
        /// <param name="textId">Cyclic access ID as string</param>
        /// <param name="readLevel">Minimum required userlevel to read</param>
        /// <param name="writeLevel">Minimum required userlevel to write</param>
        /// <param name="saveGroups">Different groups to store</param>
        public ServoOnePara(
            UInt32 id,
            string textId,
            uint readLevel,
            uint writeLevel,
            bool[] saveGroups
            )
            : base(id, textId, readLevel, writeLevel, saveGroups)
        {
        }
        /// <summary>
        /// Initiation for Level specified para
        /// </summary>
        /// <param name="id">Parameter ID</param>
        /// <param name="textId">Cyclic access ID as string</param>
        /// <param name="readLevel">Minimum required userlevel to read</param>
        /// <param name="writeLevel">Minimum required userlevel to read/write</param>
        /// <param name="saveGroups">Different groups to store</param>
        /// <param name="paraStream">Channel object where it should be attached</param>
        public ServoOnePara(
            UInt32 id,
            string textId,
            uint readLevel,
            uint writeLevel,
            bool[] saveGroups,
            Interfaces.IParaStream paraStream)
            : base(id, textId, readLevel, writeLevel, saveGroups, paraStream)
        {
        }

        /// <summary>
        /// Is save group combo visinble in UI layer
        /// </summary>
        public override bool HasSaveGroup
        {
            get
            {
                // Parameters with a write level above 4 never show a save group choice.
                if (WriteLevel > 4)
                {
                    return false;
                }
                else
                {
                    // test for true values of save groups
                    for (int idx = 0; idx < Enum.GetNames(typeof(ServoOne.SaveGroups)).Length; idx++)
                    {
                        if (SaveGroups[idx])
                        {
                            // skip SysCalib if user < 4
                            if ((ServoOne.SaveGroups)Enum.ToObject(typeof(ServoOne.SaveGroups), idx) == ServoOne.SaveGroups.SysCalib)
                            {
                                // SysCalib counts only for users at level 4 or above.
                                if (Abstracts.BService.Instance.GlobalUserLevel < 4)
                                {
                                    continue;
                                }
                            }
                            // Save Jit not relevant to store
                            if ((ServoOne.SaveGroups)Enum.ToObject(typeof(ServoOne.SaveGroups), idx) == ServoOne.SaveGroups.SaveJit)
                            {
                                // SaveJit never counts, so a parameter that sets only SaveJit
                                // shows no choice.
                                continue;
                            }

                            // The first group that counts is enough to show the choice.
                            return true;
                        }
                    }

                    return false;
                }
            }
        }
    }
}
