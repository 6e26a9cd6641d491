// Stand-in for the NG.UP kernel client and its application server: it runs the named facade in this process.
using System;
using System.Linq;
using System.Reflection;
namespace NG.UP.Kernel.Client
{
    public class KernelProxyClient
    {
        public object[] Invoke(string name, object[] args, int[] flags)
        {
            int dot = name.LastIndexOf('.');
            Type type = Type.GetType(name.Remove(dot));
            MethodInfo method = type.GetMethod(name.Substring(dot + 1));
            object result = method.Invoke(Activator.CreateInstance(type), args);
            return args.Where((object arg, int index) => method.GetParameters()[index].ParameterType.IsByRef).Prepend(result).ToArray();
        }
    }
}
