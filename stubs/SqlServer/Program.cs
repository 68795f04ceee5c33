// Stand-in for SQL Server LocalDB: a TDS 7.x server on loopback for System.Data.SqlClient that stores the data in
// PostgreSQL. Usage: SqlServer <port> <user> <password> <postgres connection string (to its maintenance database)>
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

static class Program
{
    public static string User, Password, PgBase;

    static void Main(string[] args)
    {
        int port = int.Parse(args[0]);
        User = args[1]; Password = args[2]; PgBase = args[3];
        Catalog.Init();
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SqlServer stand-in listening on 127.0.0.1:" + port);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>Database names, the files they were made for, and the PostgreSQL database behind each.</summary>
static class Catalog
{
    static readonly object gate = new();
    static readonly HashSet<string> ready = new();

    public static NpgsqlConnection Open(string pgdb)
    {
        var b = new NpgsqlConnectionStringBuilder(Program.PgBase) { Database = pgdb, Pooling = false };
        var c = new NpgsqlConnection(b.ConnectionString);
        c.Open();
        return c;
    }

    static object Scalar(string sql, params object[] ps)
    {
        using var c = Open("postgres");
        using var cmd = new NpgsqlCommand(sql, c);
        foreach (var p in ps) cmd.Parameters.Add(new NpgsqlParameter { Value = p ?? DBNull.Value });
        return cmd.ExecuteScalar();
    }

    public static void Init()
    {
        Scalar("CREATE TABLE IF NOT EXISTS tds_catalog(name text PRIMARY KEY, file text, pgdb text NOT NULL)");
        Prepare("postgres");
    }

    public static string PgName(string name, string file)
    {
        string key = file != null ? Path.GetFullPath(file) : "name:" + name.ToLowerInvariant();
        return "mdf_" + Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(key))).ToLowerInvariant()[..20];
    }

    public static void Create(string name, string file)
    {
        lock (gate)
        {
            string pgdb = PgName(name, file);
            if (Scalar("SELECT 1 FROM tds_catalog WHERE lower(name)=lower($1)", name) != null)
                throw new TdsError(1801, "Database '" + name + "' already exists. Choose a different database name.");
            // Any earlier PostgreSQL database made for the same file (or for the same name when
            // there is no file) is dropped with its data, and an existing file at that path is
            // replaced. SQL Server instead refuses to create a database over a data file that
            // already exists.
            Scalar("DROP DATABASE IF EXISTS " + pgdb + " WITH (FORCE)");
            Scalar("CREATE DATABASE " + pgdb);
            ready.Remove(pgdb);
            Prepare(pgdb);
            if (file != null)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
                if (File.Exists(file)) File.Delete(file);
                // The file written here is empty, and the data lives only in PostgreSQL. SQL
                // Server writes the database's pages into this file and also creates a log file
                // beside it.
                File.WriteAllBytes(file, Array.Empty<byte>());
                File.SetCreationTime(file, DateTime.Now);
            }
            Scalar("INSERT INTO tds_catalog(name, file, pgdb) VALUES ($1, $2, $3)", name, file == null ? null : Path.GetFullPath(file), pgdb);
        }
    }

    public static void Detach(string name)
    {
        lock (gate)
        {
            if (Convert.ToInt64(Scalar("WITH d AS (DELETE FROM tds_catalog WHERE lower(name)=lower($1) RETURNING 1) SELECT count(*) FROM d", name)) == 0)
                throw new TdsError(15010, "The database '" + name + "' does not exist. Supply a valid database name. To see available databases, use sys.databases.");
        }
    }

    /// <summary>Returns (name, pgdb) for a login's database and attach file.</summary>
    public static (string, string) Resolve(string name, string file)
    {
        lock (gate)
        {
            if (!string.IsNullOrEmpty(file))
            {
                string full = Path.GetFullPath(file), pgdb = PgName(null, full);
                if (!File.Exists(full) || Scalar("SELECT 1 FROM pg_database WHERE datname=$1", pgdb) == null)
                    throw new TdsError(5120, "Unable to open the physical file \"" + file + "\". Operating system error 2: \"2(The system cannot find the file specified.)\".");
                if (string.IsNullOrEmpty(name)) name = Path.GetFileNameWithoutExtension(full);
                var owner = Scalar("SELECT name FROM tds_catalog WHERE file=$1", full) as string;
                if (owner == null)
                {
                    // the name moves to this file (LocalDB would refuse while another file holds it)
                    Scalar("DELETE FROM tds_catalog WHERE lower(name)=lower($1)", name);
                    Scalar("INSERT INTO tds_catalog(name, file, pgdb) VALUES ($1, $2, $3)", name, full, pgdb);
                    owner = name;
                }
                Prepare(pgdb);
                return (owner, pgdb);
            }
            if (string.IsNullOrEmpty(name) || name.Equals("master", StringComparison.OrdinalIgnoreCase)) return ("master", "postgres");
            var db = Scalar("SELECT pgdb FROM tds_catalog WHERE lower(name)=lower($1)", name) as string;
            if (db == null) throw new TdsError(4060, "Cannot open database \"" + name + "\" requested by the login. The login failed.");
            Prepare(db);
            return ((string)Scalar("SELECT name FROM tds_catalog WHERE pgdb=$1", db), db);
        }
    }

    /// <summary>Helper functions and operators that let the rewritten T-SQL run, and citext, the type that text
    /// columns and string parameters get so that text compares without regard to case (string parameters
    /// are sent as citext, so Npgsql must know the type: it reloads its types after creating it).</summary>
    static void Prepare(string pgdb)
    {
        if (ready.Contains(pgdb)) return;
        using var c = Open(pgdb);
        using (var chk = new NpgsqlCommand("SELECT to_regtype('public.citext') IS NULL", c))
            if ((bool)chk.ExecuteScalar())
            {
                using (var cmd = new NpgsqlCommand("CREATE EXTENSION IF NOT EXISTS citext SCHEMA public", c)) cmd.ExecuteNonQuery();
                c.ReloadTypes();
            }
        if (pgdb != "postgres")
            using (var chk = new NpgsqlCommand("SELECT to_regproc('public.tsql_len') IS NOT NULL", c))
                if (!(bool)chk.ExecuteScalar())
                    using (var cmd = new NpgsqlCommand(Helpers, c)) cmd.ExecuteNonQuery();
        ready.Add(pgdb);
    }

    const string Helpers = @"
UPDATE pg_cast SET castcontext='a' WHERE castsource='int4'::regtype AND casttarget='bool'::regtype;
CREATE FUNCTION public.tsql_booleq(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 = ($2 <> 0)';
CREATE FUNCTION public.tsql_boolne(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $1 <> ($2 <> 0)';
CREATE FUNCTION public.tsql_intbooleq(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $2 = ($1 <> 0)';
CREATE FUNCTION public.tsql_intboolne(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS 'SELECT $2 <> ($1 <> 0)';
CREATE OPERATOR public.= (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.tsql_booleq);
CREATE OPERATOR public.<> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.tsql_boolne);
CREATE OPERATOR public.= (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = public.tsql_intbooleq);
CREATE OPERATOR public.<> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = public.tsql_intboolne);
CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat);
CREATE AGGREGATE public.tsum(int2) (SFUNC = int2pl, STYPE = int2);
CREATE AGGREGATE public.tsum(int4) (SFUNC = int4pl, STYPE = int4);
CREATE AGGREGATE public.tsum(int8) (SFUNC = int8pl, STYPE = int8);
CREATE AGGREGATE public.tsum(numeric) (SFUNC = numeric_add, STYPE = numeric);
CREATE AGGREGATE public.tsum(float4) (SFUNC = float4pl, STYPE = float4);
CREATE AGGREGATE public.tsum(float8) (SFUNC = float8pl, STYPE = float8);
CREATE FUNCTION public.round(double precision, integer) RETURNS double precision LANGUAGE sql IMMUTABLE AS 'SELECT round($1::numeric, $2)::float8';
CREATE FUNCTION public.tsql_len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim($1, '' ''))';
CREATE FUNCTION public.tsql_charindex(text, text, integer DEFAULT 1) RETURNS integer LANGUAGE sql IMMUTABLE AS
 'SELECT CASE WHEN $3 <= 1 THEN strpos(lower($2), lower($1)) WHEN strpos(lower(substr($2, $3)), lower($1)) = 0 THEN 0 ELSE strpos(lower(substr($2, $3)), lower($1)) + $3 - 1 END';
CREATE FUNCTION public.tsql_unit(text) RETURNS text LANGUAGE sql IMMUTABLE AS $f$ SELECT CASE lower($1)
 WHEN 'yy' THEN 'year' WHEN 'yyyy' THEN 'year' WHEN 'qq' THEN 'quarter' WHEN 'q' THEN 'quarter' WHEN 'mm' THEN 'month' WHEN 'm' THEN 'month'
 WHEN 'dy' THEN 'dayofyear' WHEN 'y' THEN 'dayofyear' WHEN 'dd' THEN 'day' WHEN 'd' THEN 'day' WHEN 'wk' THEN 'week' WHEN 'ww' THEN 'week'
 WHEN 'dw' THEN 'weekday' WHEN 'hh' THEN 'hour' WHEN 'mi' THEN 'minute' WHEN 'n' THEN 'minute' WHEN 'ss' THEN 'second' WHEN 's' THEN 'second'
 WHEN 'ms' THEN 'millisecond' ELSE lower($1) END $f$;
CREATE FUNCTION public.tsql_datepart(text, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $f$ SELECT CASE public.tsql_unit($1)
 WHEN 'year' THEN extract(year FROM $2) WHEN 'quarter' THEN extract(quarter FROM $2) WHEN 'month' THEN extract(month FROM $2)
 WHEN 'dayofyear' THEN extract(doy FROM $2) WHEN 'day' THEN extract(day FROM $2) WHEN 'week' THEN extract(week FROM $2)
 WHEN 'weekday' THEN extract(dow FROM $2) + 1 WHEN 'hour' THEN extract(hour FROM $2) WHEN 'minute' THEN extract(minute FROM $2)
 WHEN 'second' THEN floor(extract(second FROM $2)) WHEN 'millisecond' THEN floor(extract(milliseconds FROM $2))::int % 1000 END::integer $f$;
CREATE FUNCTION public.tsql_dateadd(text, double precision, timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $f$ SELECT $3 + CASE public.tsql_unit($1)
 WHEN 'year' THEN make_interval(years => trunc($2)::int) WHEN 'quarter' THEN make_interval(months => 3 * trunc($2)::int)
 WHEN 'month' THEN make_interval(months => trunc($2)::int) WHEN 'week' THEN make_interval(weeks => trunc($2)::int)
 WHEN 'hour' THEN make_interval(hours => trunc($2)::int) WHEN 'minute' THEN make_interval(mins => trunc($2)::int)
 WHEN 'second' THEN make_interval(secs => trunc($2)) WHEN 'millisecond' THEN make_interval(secs => trunc($2) / 1000)
 ELSE make_interval(days => trunc($2)::int) END $f$;
CREATE FUNCTION public.tsql_datediff(text, timestamp, timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $f$ SELECT (CASE public.tsql_unit($1)
 WHEN 'year' THEN extract(year FROM $3) - extract(year FROM $2)
 WHEN 'quarter' THEN (extract(year FROM $3) - extract(year FROM $2)) * 4 + extract(quarter FROM $3) - extract(quarter FROM $2)
 WHEN 'month' THEN (extract(year FROM $3) - extract(year FROM $2)) * 12 + extract(month FROM $3) - extract(month FROM $2)
 WHEN 'week' THEN (date_trunc('week', $3 + interval '1 day')::date - date_trunc('week', $2 + interval '1 day')::date) / 7
 WHEN 'hour' THEN (extract(epoch FROM date_trunc('hour', $3)) - extract(epoch FROM date_trunc('hour', $2))) / 3600
 WHEN 'minute' THEN (extract(epoch FROM date_trunc('minute', $3)) - extract(epoch FROM date_trunc('minute', $2))) / 60
 WHEN 'second' THEN extract(epoch FROM date_trunc('second', $3)) - extract(epoch FROM date_trunc('second', $2))
 WHEN 'millisecond' THEN (extract(epoch FROM $3) - extract(epoch FROM $2)) * 1000
 ELSE $3::date - $2::date END)::integer $f$;
";
}

class TdsError : Exception
{
    public int Number;
    public TdsError(int number, string message) : base(message) { Number = number; }
}

/// <summary>One client connection.</summary>
class Session
{
    readonly TcpClient client;
    readonly NetworkStream net;
    NpgsqlConnection pg;
    NpgsqlTransaction tx;
    string dbName, loginDb, loginPg;
    long txId;
    readonly MemoryStream outBuf = new();
    BinaryWriter w;

    public Session(TcpClient c) { client = c; net = c.GetStream(); w = new BinaryWriter(outBuf, Encoding.Unicode); }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, status, data) = ReadMessage();
                if (type < 0) break;
                if ((status & 0x08) != 0) ResetConnection();
                switch (type)
                {
                    case 18: PreLogin(); break;
                    case 16: Login(data); break;
                    case 1: Batch(data); break;
                    case 3: Rpc(data); break;
                    case 14: TransactionManager(data); break;
                    case 6: Done(0xFD, 0x20, 0, 0); Send(); break;
                    default: Error(new TdsError(0, "unsupported TDS packet " + type)); Done(0xFD, 2, 0, 0); Send(); break;
                }
            }
        }
        catch (Exception ex) when (ex is IOException || ex is EndOfStreamException || ex is SocketException) { }
        catch (Exception ex) { Console.Error.WriteLine(ex); }
        finally { try { tx?.Dispose(); pg?.Dispose(); client.Dispose(); } catch { } }
    }

    // ---------- packets ----------
    (int, int, byte[]) ReadMessage()
    {
        var ms = new MemoryStream(); int type = -1, status = 0, first = -1;
        var head = new byte[8];
        while (true)
        {
            if (!ReadFull(head, 8)) return (-1, 0, null);
            type = head[0]; status = head[1];
            if (first < 0) first = status;
            int len = (head[2] << 8) | head[3];
            var body = new byte[len - 8];
            if (!ReadFull(body, body.Length)) return (-1, 0, null);
            ms.Write(body);
            if ((status & 1) != 0) break;
        }
        return (type, first, ms.ToArray());
    }

    bool ReadFull(byte[] b, int n)
    {
        int got = 0;
        while (got < n) { int r = net.Read(b, got, n - got); if (r <= 0) return false; got += r; }
        return true;
    }

    void Send()
    {
        w.Flush();
        var data = outBuf.ToArray(); outBuf.SetLength(0);
        if (lastDone >= 0 && lastDone + 13 == data.Length) data[lastDone + 1] &= 0xFE;
        lastDone = -1;
        int pos = 0, id = 1;
        do
        {
            int n = Math.Min(4088, data.Length - pos);
            var pkt = new byte[n + 8];
            pkt[0] = 4; pkt[1] = (byte)(pos + n >= data.Length ? 1 : 0);
            pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8); pkt[6] = (byte)id++;
            Array.Copy(data, pos, pkt, 8, n);
            net.Write(pkt);
            pos += n;
        } while (pos < data.Length);
        net.Flush();
    }

    // ---------- login ----------
    void PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
        byte[][] vals = { new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int off = vals.Length * 5 + 1;
        for (int i = 0; i < vals.Length; i++)
        {
            w.Write((byte)i); w.Write((byte)(off >> 8)); w.Write((byte)off); w.Write((byte)0); w.Write((byte)vals[i].Length);
            off += vals[i].Length;
        }
        w.Write((byte)0xFF);
        foreach (var v in vals) w.Write(v);
        Send();
    }

    static string LoginField(byte[] d, int at, bool pwd = false)
    {
        int off = BitConverter.ToUInt16(d, at), len = BitConverter.ToUInt16(d, at + 2) * 2;
        var b = new byte[len];
        Array.Copy(d, off, b, 0, len);
        if (pwd) for (int i = 0; i < len; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)(((x & 0x0F) << 4) | (x >> 4)); }
        return Encoding.Unicode.GetString(b);
    }

    void Login(byte[] d)
    {
        string user = LoginField(d, 40), pwd = LoginField(d, 44, true), db = LoginField(d, 68), file = LoginField(d, 82);
        if (Environment.GetEnvironmentVariable("TDS_LOG") != null) Console.Error.WriteLine("LOGIN user=" + user + " db=" + db + " file=" + file);
        try
        {
            // Only the single user and password given on the command line can log in. SQL Server
            // checks the login against its own list of logins.
            if (user != Program.User || pwd != Program.Password) throw new TdsError(18456, "Login failed for user '" + user + "'.");
            (dbName, string pgdb) = Catalog.Resolve(db, file);
            loginDb = dbName; loginPg = pgdb;
            pg = Catalog.Open(pgdb);
        }
        catch (Exception ex)
        {
            Error(ex as TdsError ?? new TdsError(4060, ex.Message), 14);
            Done(0xFD, 2, 0, 0); Send();
            return;
        }
        EnvChange(1, dbName, "master");
        EnvChange(2, "us_english", "");
        w.Write((byte)0xE3); w.Write((ushort)8); w.Write((byte)7); w.Write((byte)5); w.Write(Collation); w.Write((byte)0);
        EnvChange(4, "4096", "4096");
        string prog = "Microsoft SQL Server";
        w.Write((byte)0xAD); w.Write((ushort)(1 + 4 + 1 + prog.Length * 2 + 4));
        w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 });
        w.Write((byte)prog.Length); w.Write(Encoding.Unicode.GetBytes(prog));
        w.Write(new byte[] { 11, 0, 0x0C, 0x38 });
        Done(0xFD, 0, 0, 0);
        Send();
    }

    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    /// <summary>
    /// A reset only rolls back an open transaction and goes back to the login's database. SQL
    /// Server's connection reset also clears other session state, such as temporary tables and SET
    /// options.
    /// </summary>
    void ResetConnection()
    {
        if (tx != null) { try { tx.Rollback(); } catch { } tx = null; }
        if (loginPg != null && dbName != loginDb) { pg.Dispose(); pg = Catalog.Open(loginPg); dbName = loginDb; }
    }

    // ---------- tokens ----------
    void BVarChar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
    void UsVarChar(string s) { w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

    void EnvChange(byte type, string nv, string ov)
    {
        w.Write((byte)0xE3); w.Write((ushort)(3 + nv.Length * 2 + ov.Length * 2));
        w.Write(type); BVarChar(nv); BVarChar(ov);
    }

    void TxEnv(byte type, long newId, long oldId)
    {
        w.Write((byte)0xE3); w.Write((ushort)(3 + (newId != 0 ? 8 : 0) + (oldId != 0 ? 8 : 0))); w.Write(type);
        if (newId != 0) { w.Write((byte)8); w.Write(newId); } else w.Write((byte)0);
        if (oldId != 0) { w.Write((byte)8); w.Write(oldId); } else w.Write((byte)0);
    }

    long lastDone = -1;

    void Done(byte token, ushort status, ushort cmd, long rows)
    {
        w.Flush(); lastDone = outBuf.Position;
        if (token != 0xFE) status |= 1;
        w.Write(token); w.Write(status); w.Write(cmd); w.Write(rows);
    }

    void Error(TdsError e, byte cls = 16)
    {
        string msg = e.Message ?? "", srv = "localhost";
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + srv.Length * 2 + 1 + 4));
        w.Write(e.Number); w.Write((byte)1); w.Write(cls);
        UsVarChar(msg); BVarChar(srv); BVarChar(""); w.Write(1);
    }

    // ---------- requests ----------
    static int SkipHeaders(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

    void Batch(byte[] d)
    {
        int at = SkipHeaders(d);
        string sql = Encoding.Unicode.GetString(d, at, d.Length - at);
        Execute(sql, new List<NpgsqlParameter>(), false);
        Send();
    }

    void Rpc(byte[] d)
    {
        var r = new TdsReader(d, SkipHeaders(d));
        int nameLen = r.U16();
        string proc = nameLen == 0xFFFF ? "#" + r.U16() : r.Chars(nameLen);
        r.U16();
        var ps = new List<(string, object, NpgsqlDbType)>();
        while (r.Pos < d.Length && d[r.Pos] != 0x80 && d[r.Pos] != 0xFF)
        {
            string name = r.Chars(r.U8()); r.U8();
            var (v, t) = r.Value();
            ps.Add((name, v, t));
        }
        try
        {
            // Only sp_executesql (by name or by procedure id 10) and sp_detach_db are handled;
            // every other procedure fails with error 2812. SQL Server runs many other system
            // procedures, such as the sp_prepare family.
            if (proc == "#10" || proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                string sql = Convert.ToString(ps[0].Item2);
                var pars = new List<NpgsqlParameter>();
                foreach (var p in ps.Skip(2))
                    pars.Add(new NpgsqlParameter(p.Item1.TrimStart('@'), p.Item3) { Value = p.Item2 ?? DBNull.Value });
                Execute(sql, pars, true);
            }
            else if (proc.Equals("sp_detach_db", StringComparison.OrdinalIgnoreCase))
            {
                Catalog.Detach(Convert.ToString(ps[0].Item2));
                w.Write((byte)0x79); w.Write(0); Done(0xFE, 0, 0xE0, 0);
            }
            else throw new TdsError(2812, "Could not find stored procedure '" + proc + "'.");
        }
        catch (TdsError e) { Error(e); Done(0xFE, 2, 0, 0); }
        Send();
    }

    void TransactionManager(byte[] d)
    {
        int at = SkipHeaders(d);
        int req = BitConverter.ToUInt16(d, at);
        try
        {
            switch (req)
            {
                case 5: Begin(); break;
                case 7: Commit(); break;
                case 8: Rollback(); if (d.Length > at + 3 + d[at + 2] * 2 && (d[at + 3 + d[at + 2] * 2] & 1) != 0) Begin(); break;
                default: throw new TdsError(0, "unsupported transaction request " + req);
            }
            Done(0xFD, 0, 0, 0);
        }
        catch (Exception e) { Error(e as TdsError ?? new TdsError(3902, e.Message)); Done(0xFD, 2, 0, 0); }
        Send();
    }

    void Begin()
    {
        // A BEGIN while a transaction is open raises an error here. SQL Server accepts it as a
        // nested BEGIN TRANSACTION and raises @@TRANCOUNT.
        if (tx != null) throw new TdsError(0, "nested transactions are not supported");
        tx = pg.BeginTransaction();
        txId++;
        TxEnv(8, txId, 0);
    }

    void Commit()
    {
        if (tx == null) throw new TdsError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        tx.Commit(); tx = null; TxEnv(9, 0, txId);
    }

    void Rollback()
    {
        if (tx == null) throw new TdsError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        tx.Rollback(); tx = null; TxEnv(10, 0, txId);
    }

    /// <summary>Runs a T-SQL batch: each statement is rewritten for PostgreSQL and its results written as tokens.</summary>
    void Execute(string sql, List<NpgsqlParameter> pars, bool inProc)
    {
        byte doneTok = inProc ? (byte)0xFF : (byte)0xFD;
        List<Stmt> stmts;
        try { stmts = Translator.Translate(sql, dbName, pars); }
        catch (Exception e)
        {
            if (Environment.GetEnvironmentVariable("TDS_LOG") != null) Console.Error.WriteLine("TRANSLATE FAIL: " + sql + "\n" + e);
            Error(e as TdsError ?? new TdsError(102, e.Message)); Done(doneTok, 2, 0, 0); Finish(inProc, 1); return;
        }
        bool failed = false;
        foreach (var st in stmts)
        {
            try
            {
                RunStatement(st, pars, doneTok);
            }
            catch (Exception e)
            {
                if (Environment.GetEnvironmentVariable("TDS_LOG") != null) Console.Error.WriteLine("FAIL: " + st.Sql + "\n  " + e.Message);
                Error(e as TdsError ?? MapError(e));
                Done(doneTok, 2, 0, 0);
                failed = true;
                break;
            }
        }
        if (stmts.Count == 0) Done(doneTok, 0, 0, 0);
        Finish(inProc, failed ? 1 : 0);
    }

    void Finish(bool inProc, int ret)
    {
        if (!inProc) return;
        w.Write((byte)0x79); w.Write(ret); Done(0xFE, 0, 0xE0, 0);
    }

    static TdsError MapError(Exception e)
    {
        if (e is PostgresException p)
        {
            if (p.SqlState == "23503")
                return new TdsError(547, (p.MessageText.StartsWith("update or delete") ? "The DELETE statement conflicted with the REFERENCE constraint \"" : "The INSERT statement conflicted with the FOREIGN KEY constraint \"") + p.ConstraintName + "\". " + p.MessageText);
            if (p.SqlState == "23505") return new TdsError(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint '" + p.ConstraintName + "'. " + p.MessageText);
            if (p.SqlState == "23502") return new TdsError(515, "Cannot insert the value NULL into column '" + p.ColumnName + "'. " + p.MessageText);
            // Any PostgreSQL error other than the three mapped constraint states, and any other
            // exception, is reported as number 50000 with the PostgreSQL or .NET message. SQL
            // Server gives each error its own number and text.
            return new TdsError(50000, p.MessageText);
        }
        return new TdsError(50000, e.Message);
    }

    void RunStatement(Stmt st, List<NpgsqlParameter> pars, byte doneTok)
    {
        switch (st.Kind)
        {
            case StmtKind.Nothing: Done(doneTok, 0, 0, 0); return;
            case StmtKind.Use:
                var (name, pgdb) = Catalog.Resolve(st.Arg, null);
                if (tx != null) throw new TdsError(0, "cannot change database inside a transaction");
                pg.Dispose(); pg = Catalog.Open(pgdb);
                EnvChange(1, name, dbName); dbName = name;
                Done(doneTok, 0, 0, 0); return;
            case StmtKind.CreateDatabase: Catalog.Create(st.Arg, st.Arg2); Done(doneTok, 0, 0, 0); return;
            case StmtKind.Detach: Catalog.Detach(st.Arg); Done(doneTok, 0, 0, 0); return;
            case StmtKind.Begin: Begin(); Done(doneTok, 0, 0, 0); return;
            case StmtKind.Commit: Commit(); Done(doneTok, 0, 0, 0); return;
            case StmtKind.Rollback: Rollback(); Done(doneTok, 0, 0, 0); return;
        }
        if (Environment.GetEnvironmentVariable("TDS_LOG") != null) Console.Error.WriteLine("PG: " + st.Sql);
        using var cmd = new NpgsqlCommand(st.Sql, pg, tx);
        foreach (var p in pars) if (st.Sql.Contains("@" + p.ParameterName, StringComparison.OrdinalIgnoreCase)) cmd.Parameters.Add(p.Clone());
        if (tx != null) new NpgsqlCommand("SAVEPOINT tds_stmt", pg, tx).ExecuteNonQuery();
        try
        {
            using var rd = cmd.ExecuteReader();
            if (rd.FieldCount > 0)
            {
                var rows = new List<object[]>();
                while (rd.Read()) { var vals = new object[rd.FieldCount]; rd.GetValues(vals); rows.Add(vals); }
                Results.Write(w, rd, rows, st.Names);
                rd.Close();
                Done(doneTok, 0x10, 0xC1, rows.Count);
            }
            else
            {
                rd.Close();
                ushort cur = st.Kind switch { StmtKind.Insert => 0xC3, StmtKind.Update => 0xC5, StmtKind.Delete => 0xC4, _ => 0xC6 };
                Done(doneTok, (ushort)(cur == 0xC6 ? 0 : 0x10), cur, Math.Max(0, rd.RecordsAffected));
            }
            if (tx != null) new NpgsqlCommand("RELEASE SAVEPOINT tds_stmt", pg, tx).ExecuteNonQuery();
        }
        catch
        {
            if (tx != null) new NpgsqlCommand("ROLLBACK TO SAVEPOINT tds_stmt", pg, tx).ExecuteNonQuery();
            throw;
        }
    }
}
