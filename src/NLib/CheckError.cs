namespace NLib
{
    /// <summary>
    /// 参数检查
    /// </summary>
    public static class CheckError
    {
        /// <summary>
        /// 参数为null时抛出<see cref="System.ArgumentNullException"/>
        /// </summary>
        /// <param name="value">被检查的参数</param>
        /// <param name="paramName">参数名</param>
        public static void ArgumentNullException(object value, string paramName)
        {
            // Only null is rejected; empty strings and default values pass through unchanged.
            if (value == null)
            {
                // paramName becomes the exception's ParamName, which callers and tests compare.
                throw new System.ArgumentNullException(paramName);
            }
        }
    }
}
