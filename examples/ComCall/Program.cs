// Does the part of the outside program that calls the helper libraries late-bound, by method name:
// ComCall <assembly.dll> <Namespace.Class>, then one call a line on standard input:
//   Method arg1 "arg with spaces" ...
// Arguments are converted to the parameter types; the result and any out values are printed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 2) { Console.Error.WriteLine("usage: ComCall <assembly.dll> <Namespace.Class>"); return 2; }
        Type type = Assembly.LoadFrom(args[0]).GetType(args[1], true);
        object target = Activator.CreateInstance(type);
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            List<string> words = Split(line);
            if (words.Count == 0) continue;
            try { Console.WriteLine(Call(target, words[0], words.Skip(1).ToList())); }
            catch (Exception e) { Console.WriteLine("! " + (e.InnerException ?? e).Message); }
        }
        return 0;
    }

    static string Call(object target, string name, List<string> values)
    {
        MethodInfo method = target.GetType().GetMethods().FirstOrDefault(m => m.Name == name
            && m.GetParameters().Count(p => !p.IsOut) == values.Count)
            ?? throw new MissingMethodException(target.GetType().Name, name);
        ParameterInfo[] ps = method.GetParameters();
        object[] call = new object[ps.Length];
        int next = 0;
        for (int i = 0; i < ps.Length; i++)
        {
            if (ps[i].IsOut) continue;
            Type t = ps[i].ParameterType.IsByRef ? ps[i].ParameterType.GetElementType() : ps[i].ParameterType;
            call[i] = Convert.ChangeType(values[next++], t, CultureInfo.InvariantCulture);
        }
        object result = method.Invoke(target, call);
        var text = new List<string> { Convert.ToString(result, CultureInfo.InvariantCulture) };
        for (int i = 0; i < ps.Length; i++)
            if (ps[i].ParameterType.IsByRef) text.Add(ps[i].Name + "=" + call[i]);
        return string.Join(Environment.NewLine, text);
    }

    static List<string> Split(string line)
    {
        var words = new List<string>();
        int i = 0;
        while (i < line.Length)
        {
            if (line[i] == ' ') { i++; continue; }
            int end;
            if (line[i] == '"') { end = line.IndexOf('"', i + 1); if (end < 0) end = line.Length; words.Add(line.Substring(i + 1, end - i - 1)); i = end + 1; }
            else { end = line.IndexOf(' ', i); if (end < 0) end = line.Length; words.Add(line.Substring(i, end - i)); i = end; }
        }
        return words;
    }
}
