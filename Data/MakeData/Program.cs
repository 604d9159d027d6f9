// The build's data step: writes what the package ships under StreamingAssets from the readable
// text under Data/ (see ShippedData.targets, which runs it after each build of the start program
// and of the tests).
//   Tables/<name>.bytes  every table TableManager loads, written through the game's own table
//                        models from Data/Tables/<name>.json (the table message with the
//                        contract's property names, enums by number); a table without a file
//                        ships as an empty message. So do the story tables new_story_<n> there.
//   VersionData/<list>.info  each list Data/VersionData/<list>.txt names (lines "path|type", a
//                        '*' in the file name matching the shipped files), as ResOper reads it:
//                        "path|md5|size|type" lines, zipped.
//   <Resources>/bs/<name>.bytes, <Resources>/sw/<name>.bytes  the battle data files IO reads (a
//                        battle gameplay, bs.BattleGamePlay; a scene's widgets, swc.Root), written
//                        through the game's own model (IO.serializer) from Data/Battle/bs|sw/
//                        <name>.json (the message with the contract's property names, enums by
//                        number); a "data" field given as an object names its contract in
//                        "$contract" and is written as that message's bytes.
// Usage: MakeData <Data folder> <output StreamingAssets folder> <output Resources folder>
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using DorneLix;
using DorneLix.Table;

static class Program
{
    static int Main(string[] args)
    {
        string data = args[0], output = args[1];
        try
        {
            WriteTables(Path.Combine(data, "Tables"), Path.Combine(output, "Tables"));
            WriteBattleData(Path.Combine(data, "Battle"), args[2]);
            foreach (string list in Directory.GetFiles(Path.Combine(data, "VersionData"), "*.txt"))
            {
                WriteFileList(list, output);
            }
            return 0;
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("MakeData: error: " + e.Message);
            return 1;
        }
    }

    // The tables are TableManager's ProtoBufArray/ProtoBufMap fields, each read from the file its
    // message type names, as CheckLoaded and LoadTableThread name it (GlobalRecord's Global is
    // "global", SignAwardRoyal "sign_award_royal").
    static Dictionary<string, Type> TableTypes()
    {
        var tables = new Dictionary<string, Type>();
        foreach (FieldInfo field in typeof(TableManager).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            Type t = field.FieldType;
            if (t.IsGenericType && (t.GetGenericTypeDefinition() == typeof(ProtoBufArray<,>)
                || t.GetGenericTypeDefinition() == typeof(ProtoBufMap<,,>)))
            {
                Type message = t.GetGenericArguments()[0];
                tables[Regex.Replace(message.Name, "([^_])([A-Z])", "$1_$2").ToLower()] = message;
            }
        }
        return tables;
    }

    static void WriteTables(string source, string target)
    {
        // TableManager's helper takes the models from the loaded assemblies, as the engine loads them.
        GC.KeepAlive(typeof(DorneLix.TableSerializer0).Assembly);
        GC.KeepAlive(typeof(DorneLix.TableSerializer1).Assembly);
        var helper = new SerializerHelper("DorneLix.TableSerializer");
        var options = new JsonSerializerOptions
        {
            PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate,
            UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
            ReadCommentHandling = JsonCommentHandling.Skip,
            AllowTrailingCommas = true,
        };

        Dictionary<string, Type> tables = TableTypes();
        // The story panel reads a story's steps from the table of its thousand, new_story_<id / 1000>
        // (NewStoryPanel.OpenByCoroutine).
        foreach (string file in Directory.GetFiles(source, "new_story_*.json"))
            tables[Path.GetFileNameWithoutExtension(file)] = typeof(table.NewStory);
        foreach (string file in Directory.GetFiles(source, "*.json"))
        {
            if (!tables.ContainsKey(Path.GetFileNameWithoutExtension(file)))
            {
                throw new Exception(file + ": no table of that name is loaded by the game");
            }
        }

        Directory.CreateDirectory(target);
        foreach (var table in tables)
        {
            string file = Path.Combine(source, table.Key + ".json");
            object message;
            try
            {
                message = File.Exists(file)
                    ? JsonSerializer.Deserialize(File.ReadAllText(file), table.Value, options)
                    : Activator.CreateInstance(table.Value);
                FillMaxIndex(message);
            }
            catch (Exception e)
            {
                throw new Exception(file + ": " + e.Message);
            }

            var bytes = new MemoryStream();
            if (!helper.Serialize(bytes, message))
            {
                throw new Exception(table.Value.FullName + ": not in the table models");
            }
            // Read back as TableManager reads it, so a row the models refuse fails the build.
            bytes.Position = 0;
            helper.Deserialize(bytes, null, table.Value);
            File.WriteAllBytes(Path.Combine(target, table.Key + ".bytes"), bytes.ToArray());
        }
    }

    static void WriteBattleData(string source, string target)
    {
        var roots = new Dictionary<string, Type> { { "bs", typeof(bs.BattleGamePlay) }, { "sw", typeof(swc.Root) } };
        var options = new JsonSerializerOptions
        {
            PreferredObjectCreationHandling = JsonObjectCreationHandling.Populate,
            UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow,
            ReadCommentHandling = JsonCommentHandling.Skip,
            AllowTrailingCommas = true,
        };
        foreach (var root in roots)
        {
            string folder = Path.Combine(source, root.Key);
            if (!Directory.Exists(folder))
            {
                continue;
            }
            Directory.CreateDirectory(Path.Combine(target, root.Key));
            foreach (string file in Directory.GetFiles(folder, "*.json"))
            {
                byte[] bytes;
                try
                {
                    JsonNode node = JsonNode.Parse(File.ReadAllText(file), null, new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true });
                    bytes = Write(Inline(node, options), root.Value, options);
                }
                catch (Exception e)
                {
                    throw new Exception(file + ": " + e.Message);
                }
                File.WriteAllBytes(Path.Combine(target, root.Key, Path.GetFileNameWithoutExtension(file) + ".bytes"), bytes);
            }
        }
    }

    // The message's bytes, read back through the model as IO reads them.
    static byte[] Write(JsonNode node, Type type, JsonSerializerOptions options)
    {
        object message = node.Deserialize(type, options);
        var bytes = new MemoryStream();
        IO.serializer.Serialize(bytes, message);
        bytes.Position = 0;
        IO.serializer.Deserialize(bytes, null, type);
        return bytes.ToArray();
    }

    // Each "data" object naming its "$contract" becomes that message's bytes (base64 in JSON).
    static JsonNode Inline(JsonNode node, JsonSerializerOptions options)
    {
        if (node is JsonArray array)
        {
            for (int i = 0; i < array.Count; i++)
            {
                array[i] = Inline(array[i]?.DeepClone(), options);
            }
        }
        else if (node is JsonObject obj)
        {
            foreach (string key in obj.Select(p => p.Key).ToList())
            {
                JsonNode value = Inline(obj[key]?.DeepClone(), options);
                if (key == "data" && value is JsonObject data && data["$contract"] != null)
                {
                    Type type = typeof(IO).Assembly.GetType((string)data["$contract"], true);
                    data.Remove("$contract");
                    value = Convert.ToBase64String(Write(data, type, options));
                }
                obj[key] = value;
            }
        }
        return node;
    }

    // ProtoBufArray sizes its index by max_index; where the text leaves it out it is the largest
    // record_key.
    static void FillMaxIndex(object message)
    {
        PropertyInfo maxIndex = message.GetType().GetProperty("max_index");
        PropertyInfo specified = message.GetType().GetProperty("max_indexSpecified");
        var records = message.GetType().GetProperty("records")?.GetValue(message) as System.Collections.IEnumerable;
        if (maxIndex == null || specified == null || records == null || (bool)specified.GetValue(message))
        {
            return;
        }
        uint max = 0;
        bool any = false;
        foreach (object record in records)
        {
            object key = record.GetType().GetProperty("record_key")?.GetValue(record);
            if (key is int k && k >= 0)
            {
                max = Math.Max(max, (uint)k);
                any = true;
            }
        }
        if (any)
        {
            maxIndex.SetValue(message, max);
        }
    }

    static void WriteFileList(string listFile, string output)
    {
        string name = Path.GetFileNameWithoutExtension(listFile) + ".info";
        var text = new StringBuilder();
        foreach (string raw in File.ReadAllLines(listFile))
        {
            string line = raw.Trim();
            if (line.Length == 0 || line.StartsWith("#"))
            {
                continue;
            }
            string[] f = line.Split('|');
            string dir = Path.GetDirectoryName(f[0]);
            string[] files = Directory.GetFiles(Path.Combine(output, dir), Path.GetFileName(f[0]));
            if (files.Length == 0)
            {
                throw new Exception(listFile + ": no shipped file " + f[0]);
            }
            foreach (string path in files.OrderBy(p => p, StringComparer.Ordinal))
            {
                string shipped = Path.GetRelativePath(output, path).Replace('\\', '/');
                text.Append(shipped).Append('|').Append(Md5(path)).Append('|')
                    .Append(new FileInfo(path).Length).Append('|').Append(f[1].Trim()).Append('\n');
            }
        }

        string target = Path.Combine(output, "VersionData", name);
        Directory.CreateDirectory(Path.GetDirectoryName(target));
        File.Delete(target);
        using (ZipArchive zip = ZipFile.Open(target, ZipArchiveMode.Create))
        using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
        {
            writer.Write(text.ToString());
        }
    }

    static string Md5(string path)
    {
        return Convert.ToHexString(MD5.HashData(File.ReadAllBytes(path))).ToLowerInvariant();
    }
}
