using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Notes
{
    /// <summary>
    /// 读取笔记文件时只允许笔记自己的类型：文件中别的类型不会被创建，而是抛出 SerializationException
    /// </summary>
    public class NoteBinder : SerializationBinder
    {
        private readonly List<Type> types;

        public NoteBinder(params Type[] types)
        {
            this.types = new List<Type>(types);
        }

        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (type == null || !types.Contains(type))
                throw new SerializationException("不是笔记的类型：" + typeName);
            return type;
        }
    }
}
