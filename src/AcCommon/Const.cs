namespace AcCommon
{
    /// <summary>
    /// Return codes shared by the admin program's parts.
    /// </summary>
    public static class Const
    {
        /// <summary>
        /// A good result: the value of eErrDetails.OK.
        /// </summary>
        public const int NC_OK = 3000;
    }
}
