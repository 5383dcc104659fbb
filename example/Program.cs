/*
 * Parses the Gbx file named by the first argument and prints a summary of its main node to
 * standard output. When a second argument is given, it then saves the parsed file to that path.
 * Print writes a heading line, then the header chunks, the body chunks and each readable public
 * property of the node, found by reflection. Format renders each value, recursing into collections
 * and into plain objects whose ToString gives only their type name; Members picks the properties
 * those objects show.
 */
using System.Collections;
using System.Reflection;
using GBX.NET;
using GBX.NET.Engines.MwFoundations;
using GBX.NET.Serialization.Chunking;

namespace GBX.NET.Example;

/// <summary>
/// Parses a Gbx file, prints what its main node holds, and saves it again when asked:
/// <c>dotnet run --project example -- FILE.Gbx [OUT.Gbx]</c>.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        // No arguments, or more than two, print the usage line and end with exit code 2 before any
        // file is opened.
        if (args.Length is < 1 or > 2)
        {
            Console.Error.WriteLine("usage: example FILE.Gbx [OUT.Gbx]");
            return 2;
        }

        // Nothing here catches a parse failure, so one ends the program before anything is printed
        // or saved.
        var gbx = Gbx.Parse(args[0]);
        Print(gbx, Console.Out);

        // Saving happens only after the whole summary is printed, and it writes the same parsed
        // object that was printed.
        if (args.Length == 2)
        {
            gbx.Save(args[1]);
            Console.WriteLine($"saved to {args[1]}");
        }

        return 0;
    }

    public static void Print(Gbx gbx, TextWriter output)
    {
        var node = gbx.Node;
        output.WriteLine($"{node.GetType().Name} (0x{gbx.ClassId:X8}), Gbx version {gbx.Version}, body {(char)gbx.BodyCompression}");

        foreach (var chunk in gbx.HeaderChunks)
        {
            output.WriteLine($"  header chunk {Describe(chunk)}");
        }

        foreach (var chunk in node.Chunks)
        {
            output.WriteLine($"  chunk {Describe(chunk)}");
        }

        foreach (var property in node.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
        {
            // Indexers are skipped because GetValue without index arguments would throw. Chunks is
            // skipped because the loop above already listed it, and write-only properties are
            // skipped because there is nothing to read.
            if (property.GetIndexParameters().Length > 0 || property.Name is "Chunks" || property.GetMethod is null)
            {
                continue;
            }

            object? value;

            try
            {
                value = property.GetValue(node);
            }
            catch (TargetInvocationException e)
            {
                // Reflection wraps a throwing getter in TargetInvocationException. Showing the
                // inner exception's type name, such as <NullReferenceException>, lets the listing
                // go on past one failing getter.
                value = $"<{e.InnerException?.GetType().Name}>";
            }

            output.WriteLine($"  {property.Name} = {Format(value)}");
        }
    }

    private static string Describe(IChunk chunk) => chunk is RawChunk raw
        ? raw.ToString()
        : $"0x{chunk.Id:X8} {chunk.GetType().Name}";

    /// <summary>
    /// The order of the arms matters: string comes before IEnumerable, and IDictionary before
    /// IEnumerable. Collections show eight entries and then an ellipsis, so a ten-item list prints
    /// its first eight items followed by "…". Objects are expanded into their members only at
    /// depths 0 and 1, which bounds the recursion.
    /// </summary>
    private static string Format(object? value, int depth = 0) => value switch
    {
        null => "null",
        string text => $"\"{text}\"",
        IDictionary entries => $"{{{string.Join(", ", entries.Keys.Cast<object>().Take(8).Select(key => $"{Format(key, depth + 1)}: {Format(entries[key], depth + 1)}"))}{(entries.Count > 8 ? ", …" : "")}}}",
        IEnumerable items => $"[{string.Join(", ", items.Cast<object?>().Take(8).Select(item => Format(item, depth + 1)))}{(items.Cast<object?>().Skip(8).Any() ? ", …" : "")}]",
        _ when depth < 2 && value.ToString() == value.GetType().ToString() && Members(value).Any() =>
            $"{value.GetType().Name} {{ {string.Join(", ", Members(value).Select(member => $"{member.Name} = {Format(member.GetValue(value), depth + 1)}"))} }}",
        _ => value.ToString() ?? "",
    };

    // The public values of a record without a text form of its own, such as a font's letters.
    private static IEnumerable<PropertyInfo> Members(object value) => value is CMwNod
        ? []
        : value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(property => property.GetIndexParameters().Length == 0 && property.GetMethod is not null)
            .Take(8);
}
