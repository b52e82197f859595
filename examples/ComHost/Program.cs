// Does the COM caller's part for CSCOMServer.CSCOMClass01, where there is no COM: it creates the
// class that the ProgId names, as a COM caller gets it (IInterface01), and for each line on
// standard input calls the member that the line's first word names with the other words as its
// arguments, by late binding as an automation caller does through IDispatch; a trailing list
// becomes the string[] of doG115BulkVerify. It prints what each call returns.
//   doG110Verify GTIN 1234567891234 1 170721 ABCDEFG
using System.Reflection;
using System.Runtime.InteropServices;
using CSCOMServer;

Type progIdType = typeof(IInterface01).Assembly.GetTypes()
    .First(type => type.GetCustomAttribute<ProgIdAttribute>()?.Value == "CSCOMServer.CSCOMClass01");
IInterface01 server = (IInterface01)Activator.CreateInstance(progIdType);

string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    MemberInfo member = words.Length == 0 ? null : typeof(IInterface01).GetMember(words[0]).FirstOrDefault();
    try
    {
        object result;
        if (member is PropertyInfo property && words.Length > 1)
        {
            property.SetValue(server, string.Join(' ', words[1..]));
            result = "(set)";
        }
        else if (member is PropertyInfo)
        {
            result = ((PropertyInfo)member).GetValue(server);
        }
        else if (member is MethodInfo method)
        {
            object[] arguments = method.GetParameters().Select((parameter, i) => parameter.ParameterType == typeof(string[])
                ? words[(i + 1)..]
                : Convert.ChangeType(words[i + 1], parameter.ParameterType)).ToArray();
            result = method.Invoke(server, arguments) ?? "(done)";
        }
        else
        {
            result = "unknown member: " + line;
        }
        Console.WriteLine("=> " + result);
    }
    catch (Exception e)
    {
        Console.WriteLine("=> error: " + (e is TargetInvocationException ? e.InnerException : e).Message);
    }
}
