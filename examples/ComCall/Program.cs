// Does the part of the outside program that calls the libraries (002, 003, 004) late-bound, by name:
// ComCall <assembly.dll> <Namespace.Class>, then one call a line on standard input:
//   Method arg1 "arg with spaces" ...
// Arguments are converted to the parameter types (an enum by its name, an empty one to a nullable's null);
// the result and any out values are printed (a list one item a line, a DataTable one row a line, bytes as base64).
// A bare name that is no method reads a property or field; "Name = value" sets one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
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
            && m.GetParameters().Count(p => !p.IsOut) == values.Count
            && m.GetParameters().All(p => p.IsOut || typeof(IConvertible).IsAssignableFrom(Inner(p.ParameterType))));
        if (method == null) return Member(target, name, values);
        ParameterInfo[] ps = method.GetParameters();
        object[] call = new object[ps.Length];
        int next = 0;
        for (int i = 0; i < ps.Length; i++)
        {
            if (ps[i].IsOut) continue;
            call[i] = To(values[next++], ps[i].ParameterType);
        }
        object result = method.Invoke(target, call);
        var text = new List<string> { Format(result) };
        for (int i = 0; i < ps.Length; i++)
            if (ps[i].ParameterType.IsByRef) text.Add(ps[i].Name + "=" + Format(call[i]));
        return string.Join(Environment.NewLine, text);
    }

    /// <summary>"Name" reads a public property or field, "Name = value" sets it.</summary>
    static string Member(object target, string name, List<string> values)
    {
        PropertyInfo property = target.GetType().GetProperty(name);
        FieldInfo field = target.GetType().GetField(name);
        Type t = property?.PropertyType ?? field?.FieldType;
        if (t == null || !(values.Count == 0 || values.Count == 2 && values[0] == "="))
            throw new MissingMethodException(target.GetType().Name, name);
        if (values.Count == 2)
        {
            if (property != null) property.SetValue(target, To(values[1], t)); else field.SetValue(target, To(values[1], t));
        }
        return Format(property != null ? property.GetValue(target) : field.GetValue(target));
    }

    /// <summary>The type a parameter's text converts to: by-ref and nullable types unwrapped.</summary>
    static Type Inner(Type t)
    {
        if (t.IsByRef) t = t.GetElementType();
        return Nullable.GetUnderlyingType(t) ?? t;
    }

    static object To(string value, Type t)
    {
        if (Nullable.GetUnderlyingType(t) != null && value == "") return null;
        t = Inner(t);
        return t.IsEnum ? Enum.Parse(t, value) : Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
    }

    static string Format(object value)
    {
        if (value is byte[] bytes) return Convert.ToBase64String(bytes);
        if (value is DataTable table)
            return string.Join(Environment.NewLine, table.Rows.Cast<DataRow>().Select(r => string.Join(";", r.ItemArray.Select(v => Format(v).TrimEnd()))));
        if (value is IList list) return string.Join(Environment.NewLine, list.Cast<object>().Select(Format));
        return Convert.ToString(value, CultureInfo.InvariantCulture);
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
