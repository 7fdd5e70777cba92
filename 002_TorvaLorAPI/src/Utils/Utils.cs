/*
 * Groups the program-wide helpers. Logging appends timestamped lines to month folders under the
 * program directory, serialized by logLock and never throwing. GetSerialNumber hands out padded
 * sequence numbers from a shared counter guarded by snLock. Network lookups read the active
 * non-loopback interfaces. Grid helpers copy a selected row into a model and adjust column naming
 * and check-box handling after data binding.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Utils
{
    /// <summary>
    /// 通用工具：日志、流水号、本机网络信息
    /// </summary>
    public class Utils
    {
        private static readonly object logLock = new object();
        private static readonly object snLock = new object();
        /// <summary>
        /// The counter starts at a random value from 0 to 9999 on each run, so serial numbers do
        /// not repeat the same sequence after a restart.
        /// </summary>
        private static int serial = new Random().Next(0, 10000);

        /// <summary>
        /// 日志目录：程序目录下按月份（yyyyMM）分目录
        /// </summary>
        private static string LogDir()
        {
            // The month folder is worked out on each write, so logs move to a new folder when the
            // month changes.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DateTime.Now.ToString("yyyyMM"));
        }

        /// <summary>
        /// 追加一条日志到 fileName（空为当天日志 yyyyMMdd.log；以 .log 结尾为文件名；否则为 yyyyMMdd_名称.log）
        /// </summary>
        private static void Append(string msg, string fileName, string kind)
        {
            try
            {
                string day = DateTime.Now.ToString("yyyyMMdd");
                string name;
                // Three naming cases. fileName "x.log" is used as is. A blank fileName with kind
                // "_JS" gives yyyyMMdd_JS.log. fileName "123" with kind "_JS" gives
                // yyyyMMdd_JS_123.log.
                if (!string.IsNullOrWhiteSpace(fileName) && fileName.EndsWith(".log", StringComparison.OrdinalIgnoreCase))
                    name = fileName;
                else
                    name = day + kind + (string.IsNullOrWhiteSpace(fileName) ? "" : "_" + fileName.Trim()) + ".log";
                // Serializes appends within this process so lines from different threads do not
                // interleave.
                lock (logLock)
                {
                    string dir = LogDir();
                    Directory.CreateDirectory(dir);
                    // Each line is prefixed with a millisecond timestamp.
                    File.AppendAllText(Path.Combine(dir, name),
                        "[" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "] " + msg + "\r\n", Encoding.UTF8);
                }
            }
            catch (Exception)
            {
                //日志写不了不影响业务
            }
        }

        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="msg">内容</param>
        /// <param name="fileName">交易编号或日志文件名，空为当天日志</param>
        public static void WriteLog(string msg, string fileName = "")
        {
            Append(msg, fileName, "");
        }

        /// <summary>
        /// 写结算日志（yyyyMMdd_JS_交易编号.log）
        /// </summary>
        public static void WriteJSLog(string msg, string jybh, string fileName = "")
        {
            // A non-blank fileName takes the place of jybh in the log name.
            Append(msg, string.IsNullOrWhiteSpace(fileName) ? jybh : fileName, "_JS");
        }

        /// <summary>
        /// 写基金结算清单日志（yyyyMMdd_JJQD.log）
        /// </summary>
        public static void WriteJjqdLog(string msg, string fileName = "")
        {
            Append(msg, fileName, "_JJQD");
        }

        /// <summary>
        /// 写SQL日志（yyyyMMdd_SQL.log）
        /// </summary>
        public static void WriteSQLLog(string msg, string fileName = "")
        {
            Append(msg, fileName, "_SQL");
        }

        /// <summary>
        /// 读取文本文件（dir 为空时 fileName 即完整路径），文件不存在返回空串
        /// </summary>
        public static string ReadFile(string dir, string fileName)
        {
            string path = string.IsNullOrEmpty(dir) ? fileName : Path.Combine(dir, fileName);
            // A missing file yields "", not an exception.
            return File.Exists(path) ? File.ReadAllText(path, Encoding.UTF8) : "";
        }

        /// <summary>
        /// 取 length 位流水号（循环递增，不足补零）
        /// </summary>
        public static string GetSerialNumber(int length)
        {
            // The modulus is capped at 10^9 to stay within int. A longer length still pads with
            // zeros but wraps at 10^9, and length 0 gives max 1, so the result is always "0".
            int max = (int)Math.Pow(10, Math.Min(length, 9));
            lock (snLock)
            {
                // Increments and wraps, e.g. length 4 turns 9999 into 0 and returns "0000". The
                // lock keeps concurrent callers from getting the same number.
                serial = (serial + 1) % max;
                return serial.ToString().PadLeft(length, '0');
            }
        }

        private static IEnumerable<NetworkInterface> UpInterfaces()
        {
            try
            {
                // Only interfaces that are up and are not loopback. If the query fails, an empty
                // list is returned, so callers fall back to their defaults.
                return NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .ToList();
            }
            catch (Exception)
            {
                return new List<NetworkInterface>();
            }
        }

        /// <summary>
        /// 本机IPv4地址（无网卡时 127.0.0.1）
        /// </summary>
        public static string GetIp()
        {
            foreach (NetworkInterface n in UpInterfaces())
            {
                try
                {
                    // Returns the first non-loopback IPv4 address in interface enumeration order.
                    // An interface whose properties cannot be read is skipped.
                    foreach (UnicastIPAddressInformation a in n.GetIPProperties().UnicastAddresses)
                        if (a.Address.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a.Address))
                            return a.Address.ToString();
                }
                catch (Exception) { }
            }
            return "127.0.0.1";
        }

        /// <summary>
        /// 本机IP（同 GetIp）
        /// </summary>
        public static string GetLocalIP()
        {
            return GetIp();
        }

        /// <summary>
        /// 本机各网卡MAC地址（XX-XX-XX-XX-XX-XX），多个以分号分隔
        /// </summary>
        public static string GetMacByNetworkInterface()
        {
            List<string> macs = new List<string>();
            foreach (NetworkInterface n in UpInterfaces())
            {
                byte[] b = n.GetPhysicalAddress().GetAddressBytes();
                // Only 6-byte addresses are kept, as uppercase hex pairs, e.g.
                // "00-1A-2B-3C-4D-5E"; the result is "" if none are found.
                if (b.Length == 6) macs.Add(string.Join("-", b.Select(x => x.ToString("X2"))));
            }
            return string.Join(";", macs);
        }

        /// <summary>
        /// 本机计算机名
        /// </summary>
        public static string GetHostName()
        {
            return Dns.GetHostName();
        }

        /// <summary>
        /// 把表格当前选中行按列名（DataPropertyName 或 Name）赋给同名属性
        /// </summary>
        public static T DataGridViewSelectedRowToModel<T>(DataGridView dgv) where T : new()
        {
            T model = new T();
            // A selected row takes precedence over the current row. If neither exists, the new T
            // is returned with its default values.
            DataGridViewRow row = dgv.SelectedRows.Count > 0 ? dgv.SelectedRows[0] : dgv.CurrentRow;
            if (row == null) return model;
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                string name = string.IsNullOrEmpty(col.DataPropertyName) ? col.Name : col.DataPropertyName;
                // Matching is case-insensitive, so column "psn_no" fills property Psn_No.
                PropertyInfo p = typeof(T).GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                object v = row.Cells[col.Index].Value;
                if (p == null || !p.CanWrite || v == null || v == DBNull.Value) continue;
                // Nullable types are unwrapped, so a value 5 for an int? property is converted to
                // int.
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                try
                {
                    // Blank text is skipped for non-string targets rather than converted. A failed
                    // conversion only leaves that property unset.
                    if (t != typeof(string) && v.ToString().Trim() == "") continue;
                    p.SetValue(model, t == typeof(string) ? v.ToString() : Convert.ChangeType(v, t), null);
                }
                catch (Exception) { }
            }
            return model;
        }

        /// <summary>
        /// 绑定后按属性名命名自动生成的列（Mono 按 DisplayName 命名，.NET 按属性名，代码按属性名 Cells["psn_no"] 取值）
        /// </summary>
        public static void NameBoundColumnsByProperty(params DataGridView[] grids)
        {
            foreach (DataGridView g in grids)
                g.DataBindingComplete += (s, e) =>
                {
                    foreach (DataGridViewColumn c in ((DataGridView)s).Columns)
                        if (!string.IsNullOrEmpty(c.DataPropertyName) && c.Name == c.HeaderText) { c.HeaderText = c.HeaderText; c.Name = c.DataPropertyName; }
                };
        }

        /// <summary>
        /// 勾选列绑定文本 'true'/'false' 时按勾选状态读写（.NET 把文本转换为勾选状态；Mono 的勾选格只认 bool：不显示勾选、点选不能取消、
        /// EditedFormattedValue 为原文本；且给新行赋值时出错，.NET 则忽略）
        /// </summary>
        public static void CheckBoxCellsReadBoundText(params DataGridView[] grids)
        {
            foreach (DataGridView g in grids)
                foreach (DataGridViewCheckBoxColumn c in g.Columns.OfType<DataGridViewCheckBoxColumn>())
                    c.CellTemplate = new TextCheckBoxCell { TrueValue = c.TrueValue, FalseValue = c.FalseValue };
        }

        /// <summary>
        /// Check-box cell that turns bound text into a bool when reading and ignores writes to the
        /// new-row placeholder.
        /// </summary>
        private class TextCheckBoxCell : DataGridViewCheckBoxCell
        {
            protected override object GetValue(int rowIndex)
            {
                object value = base.GetValue(rowIndex);
                bool check;
                // Text that bool.TryParse accepts ("true", "False" and so on) becomes a bool; any
                // other value is returned untouched.
                return value is string && bool.TryParse((string)value, out check) ? check : value;
            }

            protected override bool SetValue(int rowIndex, object value)
            {
                // On the new row the value is not stored and false is returned; every other row
                // stores the value normally.
                return DataGridView != null && rowIndex == DataGridView.NewRowIndex ? false : base.SetValue(rowIndex, value);
            }
        }
    }
}
