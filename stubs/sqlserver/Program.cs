// SQL Server stand-in: SQL Server can't be had on these machines. It listens on localhost:1433, speaks the part of
// TDS 7.4 that the program's SqlClient sends (pre-login without encryption, LOGIN7, SQL batches, sp_executesql calls)
// and hands every statement on to PostgreSQL on localhost, one connection per client connection, logged in as the client.
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

var listener = new TcpListener(IPAddress.Loopback, 1433);
listener.Start();
Console.WriteLine("listening on localhost:1433");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(new Session(client.GetStream()).Run).Start();
}

class Session(NetworkStream net)
{
    static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34]; // SQL_Latin1_General_CP1_CI_AS
    readonly MemoryStream buffer = new();
    BinaryWriter w;
    NpgsqlConnection pg;

    public void Run()
    {
        w = new BinaryWriter(buffer);
        try
        {
            while (true)
            {
                byte[] message = Read(out byte type);
                try
                {
                    if (type == 0x12) // pre-login: version, then encryption "not supported", so the session stays plain
                        w.Write([0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 16, 0, 0, 0, 0, 0, 2]);
                    else if (type == 0x10)
                        Login(message);
                    else if (type == 1) // SQL batch: the text after ALL_HEADERS
                        Execute(Encoding.Unicode.GetString(message.AsSpan(BitConverter.ToInt32(message))), [], false);
                    else if (type == 3)
                        Rpc(message);
                }
                catch (Exception e) when (e is not IOException)
                {
                    Error(e is PostgresException p ? p.MessageText : e.Message);
                    Done(type == 3 ? 0xFE : 0xFD, 2, 0, 0);
                }
                Send();
            }
        }
        catch (IOException) { } // the client has gone
        finally
        {
            pg?.Dispose();
            net.Dispose();
        }
    }

    // A whole message: the payloads of its packets up to the one marked end of message.
    byte[] Read(out byte type)
    {
        var message = new MemoryStream();
        var header = new byte[8];
        do
        {
            net.ReadExactly(header);
            type = header[0];
            var payload = new byte[(header[2] << 8 | header[3]) - 8];
            net.ReadExactly(payload);
            message.Write(payload);
        } while ((header[1] & 1) == 0);
        return message.ToArray();
    }

    // Answers with what the buffer holds, in packets of at most 4096 bytes.
    void Send()
    {
        byte[] data = buffer.ToArray();
        buffer.SetLength(0);
        for (int offset = 0; offset < data.Length; offset += 4088)
        {
            int length = Math.Min(4088, data.Length - offset);
            bool last = offset + length == data.Length;
            net.Write([4, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, 1, 0]);
            net.Write(data, offset, length);
        }
    }

    void Login(byte[] m)
    {
        string Field(int at) => Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, at), 2 * BitConverter.ToUInt16(m, at + 2));
        // The password's bytes are sent with their nibbles swapped and XORed with 0xA5.
        byte[] password = Encoding.Unicode.GetBytes(Field(44)).Select(b => (byte)((b ^ 0xA5) << 4 | (b ^ 0xA5) >> 4)).ToArray();
        pg = new NpgsqlConnection(new NpgsqlConnectionStringBuilder
        {
            Host = "localhost", Username = Field(40), Password = Encoding.Unicode.GetString(password), Database = Field(68)
        }.ConnectionString);
        pg.Open();
        const string name = "SQL Server stand-in";
        w.Write((byte)0xAD); // LOGINACK: T-SQL, TDS 7.4, the server's name and version
        w.Write((ushort)(10 + 2 * name.Length));
        w.Write([1, 0x74, 0, 0, 4]);
        BVarChar(name);
        w.Write([16, 0, 0, 0]);
        w.Write((byte)0xE3); // ENVCHANGE: the SQL collation
        w.Write((ushort)8);
        w.Write([7, 5, .. Collation, 0]);
        Done(0xFD, 0, 0, 0);
    }

    // sp_executesql: the statement, the parameters' declarations, then the parameters.
    void Rpc(byte[] m)
    {
        int p = BitConverter.ToInt32(m);
        p += BitConverter.ToUInt16(m, p) == 0xFFFF ? 4 : 2 + 2 * BitConverter.ToUInt16(m, p);
        p += 2;
        var values = new List<(string, object)>();
        while (p < m.Length)
        {
            string name = Encoding.Unicode.GetString(m, p + 1, 2 * m[p]);
            p += 2 + 2 * m[p];
            byte type = m[p++];
            object value = null;
            if (type == 0xE7) // nvarchar: length, collation, then the value's length and UCS-2 text
            {
                int length = BitConverter.ToUInt16(m, p + 7);
                p += 9;
                if (length != 0xFFFF)
                    value = Encoding.Unicode.GetString(m, p, length);
                p += length % 0xFFFF;
            }
            else if (type == 0x26 || type == 0x68) // int, bit: length, then the value's length and bytes
            {
                int length = m[p + 1];
                p += 2;
                value = length switch { 0 => null, 1 => m[p], 2 => BitConverter.ToInt16(m, p), 4 => BitConverter.ToInt32(m, p), _ => BitConverter.ToInt64(m, p) };
                p += length;
            }
            else if (type == 0x6A || type == 0x6C) // decimal: length, precision, scale, then length, sign and magnitude
            {
                byte scale = m[p + 2];
                int length = m[p + 3];
                p += 4;
                if (length > 0)
                {
                    var magnitude = new byte[16];
                    Array.Copy(m, p + 1, magnitude, 0, length - 1);
                    value = new decimal(BitConverter.ToInt32(magnitude), BitConverter.ToInt32(magnitude, 4), BitConverter.ToInt32(magnitude, 8), m[p] == 0, scale);
                }
                p += length;
            }
            else
                throw new NotSupportedException($"parameter type 0x{type:X2}");
            values.Add((name, value));
        }
        Execute((string)values[0].Item2, values.Skip(2), true);
    }

    void Execute(string sql, IEnumerable<(string, object)> parameters, bool rpc)
    {
        var dateformat = Regex.Match(sql, @"^\s*set\s+dateformat\s+(dmy|mdy|ymd)\s*;?\s*$", RegexOptions.IgnoreCase);
        if (dateformat.Success)
            sql = "set DateStyle to ISO, " + dateformat.Groups[1].Value;
        using var command = new NpgsqlCommand(sql, pg);
        // Untyped, so that PostgreSQL takes each value as the type of the column it meets.
        foreach (var (name, value) in parameters)
            command.Parameters.Add(new NpgsqlParameter(name, NpgsqlDbType.Unknown) { Value = Convert.ToString(value, CultureInfo.InvariantCulture) ?? (object)DBNull.Value });
        long count = -1;
        int select = 0;
        using (var reader = command.ExecuteReader())
        {
            do
            {
                if (reader.FieldCount > 0)
                    (count, select) = (Rows(reader), 0xC1);
            } while (reader.NextResult());
            if (count < 0)
                count = reader.RecordsAffected;
        }
        Done(rpc ? 0xFF : 0xFD, (count < 0 ? 0 : 0x10) | (rpc ? 1 : 0), select, count);
        if (rpc)
        {
            w.Write((byte)0x79); // RETURNSTATUS 0
            w.Write(0);
            Done(0xFE, 0, 0, 0);
        }
    }

    // COLMETADATA, then a ROW a row: whole numbers, bit and decimal as such, all else as nvarchar text.
    long Rows(NpgsqlDataReader reader)
    {
        var text = new bool[reader.FieldCount];
        var scales = new byte[reader.FieldCount];
        w.Write((byte)0x81);
        w.Write((ushort)reader.FieldCount);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            w.Write(0);
            w.Write((ushort)1); // nullable
            Type type = reader.GetFieldType(i);
            if (type == typeof(int) || type == typeof(long) || type == typeof(short))
                w.Write([0x26, (byte)(type == typeof(int) ? 4 : type == typeof(long) ? 8 : 2)]);
            else if (type == typeof(bool))
                w.Write([0x68, 1]);
            else if (type == typeof(decimal))
            {
                var scale = Regex.Match(reader.GetDataTypeName(i), @",\s*(\d+)\)");
                scales[i] = scale.Success ? byte.Parse(scale.Groups[1].Value) : (byte)6;
                w.Write([0x6A, 17, 38, scales[i]]);
            }
            else
            {
                text[i] = true;
                w.Write([0xE7, 0x40, 0x1F, .. Collation]); // nvarchar(4000)
            }
            BVarChar(reader.GetName(i));
        }
        long count = 0;
        for (; reader.Read(); count++)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                object value = reader.GetValue(i);
                if (value is DBNull && text[i])
                    w.Write((ushort)0xFFFF);
                else if (text[i])
                {
                    byte[] bytes = Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                    w.Write((ushort)bytes.Length);
                    w.Write(bytes);
                }
                else switch (value)
                {
                    case DBNull: w.Write((byte)0); break;
                    case bool b: w.Write((byte)1); w.Write(b); break;
                    case short n: w.Write((byte)2); w.Write(n); break;
                    case int n: w.Write((byte)4); w.Write(n); break;
                    case long n: w.Write((byte)8); w.Write(n); break;
                    case decimal d:
                        // The unscaled value at the column's scale, as sign and a 16-byte magnitude.
                        int[] bits = decimal.GetBits(decimal.Round(d, scales[i]) + new decimal(0, 0, 0, false, scales[i]));
                        w.Write([17, (byte)(d < 0 ? 0 : 1)]);
                        w.Write(bits[0]);
                        w.Write(bits[1]);
                        w.Write(bits[2]);
                        w.Write(0);
                        break;
                }
            }
        }
        return count;
    }

    void Done(int token, int status, int command, long count)
    {
        w.Write((byte)token);
        w.Write((ushort)status);
        w.Write((ushort)command);
        w.Write(count);
    }

    void Error(string message)
    {
        w.Write((byte)0xAA); // ERROR 50000, state 1, class 16, the message, no server or procedure name, line 0
        w.Write((ushort)(14 + 2 * message.Length));
        w.Write(50000);
        w.Write([1, 16]);
        w.Write((ushort)message.Length);
        w.Write(Encoding.Unicode.GetBytes(message));
        w.Write([0, 0, 0, 0, 0, 0]);
    }

    void BVarChar(string s)
    {
        w.Write((byte)s.Length);
        w.Write(Encoding.Unicode.GetBytes(s));
    }
}
