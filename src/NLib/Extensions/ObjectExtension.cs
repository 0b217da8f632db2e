namespace NLib.Extensions
{
    /// <summary>
    /// object中的扩展方法
    /// </summary>
    public static class ObjectExtension
    {
        /// <summary>
        /// 获取可以连缀操作的流式类型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static Type<T> GetFluentType<T>(this T obj)
        {
            // The wrapper records obj's runtime type, so a derived instance reports that, not T.
            CheckError.ArgumentNullException(obj, "obj");
            return new Type<T>(obj);
        }
    }
}
