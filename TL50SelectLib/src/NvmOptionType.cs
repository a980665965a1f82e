/*
 * Non-volatile save choices: save nothing, the timer, or the count; TL50Persist defaults to
 * DoNotSave.
 */
using System.ComponentModel;

namespace TL50SelectLib
{
    public enum NvmOptionType
    {
        [Description("Do Not Save")]
        DoNotSave, 
        [Description("Save Timer")]
        SaveTimer, 
        [Description("Save Count")]
        SaveCount
    }
}
