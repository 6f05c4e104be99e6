/*
 * Declares four alert kinds as an enum whose values are fixed from zero to three.
 */
namespace Cyronex.Utility
{
    // 
    // AlertTypes
    // 
    //
    ///<summary>
    ///  Enums for different alert.
    ///</summary>
    // *******************************************************************
    //
    public enum AlertTypes
    {
        #region General Enums

        /// <summary>
        /// Error is zero, so a default AlertTypes value is Error.
        /// </summary>
        Error = 0,
        Success = 1,
        Warning = 2,
        Info = 3
        #endregion
    }
}
