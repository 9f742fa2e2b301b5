// The frame application's part, and no more: builds the stand-in device and the driver, starts
// the driver, runs one command a line from standard input, prints what comes back, and stops the
// driver at the end of the input.
using System;
using System.Text;
using System.Threading;
using DeviceDriver;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.Types;
using Stubs;
using Types;

internal static class Program
{
    /// <summary>
    /// Upper bound for each wait on a completion callback and for driver.WaitIdle. When it runs
    /// out, WaitOne just returns false and the next input line is read.
    /// </summary>
    private static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

    /// <summary>
    /// Returns 0 when standard input ends. Only ArgumentException, FormatException and
    /// OverflowException from a command are caught and printed; any other exception leaves Main.
    /// </summary>
    private static int Main()
    {
        var device = new CSimulatedDevice();
        // Device messages are flattened onto one console line by turning CRLF and LF into spaces.
        device.Message = (kind, text) => Console.WriteLine(kind + ": " + text.Replace("\r\n", " ").Replace('\n', ' '));
        var driver = new CDeviceDriver(device);
        var frame = driver.AttributeComputation;
        // One delegate instance serves every observe, so unobserve can hand StopObserve the same
        // observer that StartObserve added.
        tObserverCallBack observer = (value, attrflags, paramflags, attr, dataset) =>
            Console.WriteLine("observer " + (eAttributeIdx)attr + " " + dataset + " = " + Show(value) + " [" + attrflags + "] [" + paramflags + "]");
        driver.Start();
        Console.WriteLine("started");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Words are split on spaces and tabs with empty entries dropped, so "set  x\t5
            // offline" gives four words.
            string[] w = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            // Blank lines and lines whose first word starts with # are skipped without being
            // echoed.
            if (w.Length == 0 || w[0].StartsWith("#")) continue;
            Console.WriteLine("> " + line.Trim());
            try
            {
                // A new event for each line, so the wait below only ends on a callback belonging
                // to this command.
                var done = new ManualResetEvent(false);
                tMethodExecCallBack finished = status => { Console.WriteLine(w[0] + ": " + status); done.Set(); };
                tChangeScopeCallback scope = status => { Console.WriteLine(w[0] + ": " + status); done.Set(); };
                // Dispatch keys on the first word and the word count, e.g. "observe X offline"
                // becomes "observe/3". A known command with the wrong count falls to default.
                switch (w[0] + "/" + w.Length)
                {
                    case "observe/3": frame.StartObserve(Attribute(w[1]), Dataset(w[2]), observer); break;
                    case "unobserve/3": frame.StopObserve(Attribute(w[1]), Dataset(w[2]), observer); break;
                    case "set/4":
                        // The value word comes before the dataset. Its status callback only prints
                        // and never sets done.
                        frame.SetValue(Attribute(w[1]), Dataset(w[3]), Value(w[2]), status => Console.WriteLine("set: " + status));
                        break;
                    case "device/3":
                        // Maps the attribute to its parameter. The driver's offline value of that
                        // parameter gives the size and kind for Bytes.
                        eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(Attribute(w[1]));
                        if (w[2] != "fail") device.SetBytes((short)(261 + param), Bytes(driver.DeviceInteraction.DevParameterGetValue(param, eOnOfflineIdx.offline), w[2]));
                        // FailOn gets 1 only for the word "fail", which writes no bytes. Any other
                        // word writes the bytes and passes 0.
                        device.FailOn((short)(261 + param), w[2] == "fail" ? 1 : 0);
                        break;
                    case "method/3":
                        eAttributeIdx method = CAttributeIdTable.GetDDMethodDefinitionAttribute(w[1]);
                        // noAttribute from the method lookup means the name has no method
                        // definition.
                        if (method == eAttributeIdx.noAttribute) throw new ArgumentException("unknown method " + w[1]);
                        // The method's status callback sets done, and the wait is bounded by Wait.
                        frame.TriggerMethodExecute(method, Dataset(w[2]), true, true, finished);
                        done.WaitOne(Wait);
                        break;
                    case "getod/1": frame.TriggerGetOD(finished); done.WaitOne(Wait); break;
                    case "copy/3": frame.CopyDataset(Dataset(w[1]), Dataset(w[2]), finished); done.WaitOne(Wait); break;
                    case "refresh/2": frame.RefreshDataset(Dataset(w[1]), finished); done.WaitOne(Wait); break;
                    case "enter/3":
                    case "exit/3":
                        bool enter = w[0] == "enter";
                        // An eAttributeIdx member name is used directly. Otherwise the word is
                        // treated as a DD name and resolved to a TLO id, where 0 means unknown.
                        if (Enum.IsDefined(typeof(eAttributeIdx), w[1]))
                        {
                            var attr = (eAttributeIdx)Enum.Parse(typeof(eAttributeIdx), w[1]);
                            if (enter) frame.EnterScope(attr, Dataset(w[2]), true, scope); else frame.ExitScope(attr, Dataset(w[2]), true, scope);
                        }
                        else
                        {
                            short tlo = CAttributeIdTable.GetTLOId(w[1]);
                            if (tlo == 0) throw new ArgumentException("unknown DD name " + w[1]);
                            if (enter) frame.EnterScope(tlo, Dataset(w[2]), true, scope); else frame.ExitScope(tlo, Dataset(w[2]), true, scope);
                        }
                        done.WaitOne(Wait);
                        break;
                    case "lookup/2":
                        short id = CAttributeIdTable.GetTLOId(w[1]);
                        // Prints all four lookups for one name without any check.
                        Console.WriteLine("lookup: TLO " + id + " " + CAttributeIdTable.GetTLOKind(id) + ", value attribute " +
                            CAttributeIdTable.GetParameterValueAttribute(w[1]) + ", method attribute " + CAttributeIdTable.GetDDMethodDefinitionAttribute(w[1]));
                        break;
                    default: throw new ArgumentException("unknown command or wrong number of words");
                }
                // After every dispatched command the driver gets up to Wait to become idle before
                // the next line is read.
                driver.WaitIdle(Wait);
            }
            catch (Exception e) when (e is ArgumentException || e is FormatException || e is OverflowException)
            {
                Console.WriteLine("error: " + e.Message);
            }
        }
        driver.Stop();
        Console.WriteLine("stopped");
        return 0;
    }

    private static eOnOfflineIdx Dataset(string word)
    {
        // Only the exact lowercase words match.
        if (word == "offline") return eOnOfflineIdx.offline;
        if (word == "online") return eOnOfflineIdx.online;
        throw new ArgumentException("dataset must be offline or online: " + word);
    }

    /// <summary>An eAttributeIdx member, an eParamIdx member (its value attribute) or a variable's DD name.</summary>
    private static eAttributeIdx Attribute(string name)
    {
        // Lookup order is attribute member name, then parameter member name mapped to its value
        // attribute, then DD name. The first match wins.
        if (Enum.IsDefined(typeof(eAttributeIdx), name)) return (eAttributeIdx)Enum.Parse(typeof(eAttributeIdx), name);
        if (Enum.IsDefined(typeof(eParamIdx), name)) return CAttributeIdx.ParamIdx2ValueAttrIdx((eParamIdx)Enum.Parse(typeof(eParamIdx), name));
        eAttributeIdx attr = CAttributeIdTable.GetParameterValueAttribute(name);
        if (attr == eAttributeIdx.noAttribute) throw new ArgumentException("unknown name " + name);
        return attr;
    }

    private static object Value(string text)
    {
        // Integers are tried first, so "5" gives long 5, "5.0" gives double 5 and "abc" stays a
        // string.
        if (long.TryParse(text, out long number)) return number;
        if (double.TryParse(text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double real)) return real;
        return text;
    }

    /// <summary>The device's byte form of a value, in the size and kind of the driver's value of that parameter.</summary>
    private static byte[] Bytes(IParamValue like, string text)
    {
        // The byte count always equals the driver's current byte length for that parameter.
        int size = like.GetValueBytes().Length;
        // Strings are padded with spaces or cut to exactly size. With size 8, "abc" becomes "abc"
        // plus five spaces, one byte per character.
        if (like is CParamValueString) return Encoding.GetEncoding(28591).GetBytes(text.PadRight(size).Substring(0, size));
        // Real values take the raw IEEE bits of the parsed float or double. Every other kind is
        // parsed as a long.
        long bits = like is CAttrValueReal4 ? BitConverter.ToInt32(BitConverter.GetBytes(float.Parse(text, System.Globalization.CultureInfo.InvariantCulture)), 0)
            : like is CAttrValueReal8 ? BitConverter.DoubleToInt64Bits(double.Parse(text, System.Globalization.CultureInfo.InvariantCulture))
            : long.Parse(text);
        byte[] data = new byte[size];
        // Writes big-endian: the last byte gets the lowest 8 bits, then bits shift right. For size
        // 2 and text 258 this gives {1, 2}.
        for (int i = size - 1; i >= 0; i--, bits >>= 8) data[i] = (byte)bits;
        return data;
    }

    private static string Show(IAttributeValueBase value)
    {
        // Enum values print as their number, and other single values as their value string.
        if (value is IAttrValueSingleValueBase single)
            return single.GetValueAnyType() is Enum number ? Convert.ToInt64(number).ToString() : Convert.ToString(single.GetValueString(), System.Globalization.CultureInfo.InvariantCulture);
        if (value is CAttrValueListValueBase list)
        {
            var items = new StringBuilder("items");
            // A list prints the indices of items whose flags are not NONE, e.g. "items 0 2".
            for (int i = 0; i < list.GetItemCount(); i++)
                if (list.GetItem_Flags((ushort)i) != tListItemFlags.NONE) items.Append(" " + i);
            return items.ToString();
        }
        // A null value prints "null".
        return value == null ? "null" : value.ToString();
    }
}
