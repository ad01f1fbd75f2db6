// Stand-in for Microsoft SQL Server: what a request answers (result sets, row counts, messages) as TDS tokens.
using System;
using System.Collections.Generic;

namespace SqlServer
{
    public sealed class Output
    {
        public readonly TdsWriter W;
        readonly bool rpc;
        readonly string server;
        public int ProcDepth;
        public string ProcName = "";
        public bool NoCount;
        public int LastLine = 1;

        public Output(TdsWriter w, bool rpc, string server) { W = w; this.rpc = rpc; this.server = server; }

        /// <summary>A sink that keeps nothing (scripts run by the server itself).</summary>
        public static Output Discard() => new Output(new TdsWriter(), false, "");

        int DoneToken => rpc || ProcDepth > 0 ? 0xFF : 0xFD;
        ushort CountFlag => NoCount ? (ushort)0 : TdsWriter.DoneCount;

        public void Rows(List<Column> cols, List<object[]> rows)
        {
            W.ColMetadata(cols);
            foreach (var r in rows) W.Row(cols, r);
            W.Done(DoneToken, (ushort)(TdsWriter.DoneMore | CountFlag), TdsWriter.CmdSelect, rows.Count);
        }

        public void Count(ushort cmd, long n) => W.Done(DoneToken, (ushort)(TdsWriter.DoneMore | CountFlag), cmd, n);

        public void Done() => W.Done(DoneToken, TdsWriter.DoneMore, 0, 0);

        public void Error(SqlError e) => W.Message(true, e.Number, e.State, e.Class, e.Message, server, ProcName, LastLine);

        public void Info(string text, int number = 0) => W.Message(false, number, 1, 0, text, server, ProcName, LastLine);

        public void DoneProc(ushort status) => W.Done(0xFE, status, 0, 0);

        public void Final(bool error) => W.Done(0xFD, error ? TdsWriter.DoneError : (ushort)0, 0, 0);

        public void Database(string newDb, string oldDb)
        {
            W.EnvChange(1, newDb, oldDb);
            Info("Changed database context to '" + newDb + "'.", 5701);
        }

        public void Transaction(int type, long id)
        {
            var d = BitConverter.GetBytes(id);
            if (type == 8) W.EnvChangeBinary(8, d, new byte[0]);
            else W.EnvChangeBinary(type, new byte[0], d);
        }
    }
}
