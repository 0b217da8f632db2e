using System;

namespace NLib
{
    /// <summary>
    /// 流式Type类型
    /// </summary>
    public class Type<T>
    {
        private readonly System.Type type;//获取对象类型

        private readonly T value;//被获取Type的对象

        /// <summary>
        /// 通过对象初始化<see cref="Type{T}"/>
        /// </summary>
        /// <param name="value"></param>
        public Type(T value)
        {
            CheckError.ArgumentNullException(value, "value");
            // GetType gives the runtime type, possibly derived from T, and would throw on null,
            // hence the check first.
            this.type = value.GetType();
            this.value = value;
        }

        /// <summary>
        /// 当前对象类型
        /// </summary>
        public System.Type CurrentType
        {
            get
            {
                return this.type;
            }
        }

        /// <summary>
        /// 当前对象
        /// </summary>
        public T Value
        {
            get
            {
                return this.value;
            }
        }
    }
}
