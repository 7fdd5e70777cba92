// Stands in for the national medical-insurance platform (fsiCallService, 9101/9102 files, settlement-sheet print, e-voucher decode) on 127.0.0.1.
using System.Globalization;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

var port = args.Length > 0 ? int.Parse(args[0]) : 18080;
var stateFile = args.Length > 1 ? args[1] : "/tmp/torvalio/platform-state.json";
var p = new Platform(JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed.json"))).AsObject(), stateFile);
var http = new HttpListener();
http.Prefixes.Add($"http://127.0.0.1:{port}/");
http.Start();
Console.WriteLine($"platform stand-in on 127.0.0.1:{port}");
while (true)
{
    var c = http.GetContext();
    try
    {
        var body = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
        var path = c.Request.Url.AbsolutePath.Trim('/').Split('/').Last();
        (byte[] bytes, string type) r;
        lock (p) r = p.Handle(path, body);
        Console.WriteLine($"{DateTime.Now:HH:mm:ss} {path} {(body.Length > 300 ? body[..300] : body)} -> {r.type} {r.bytes.Length}");
        c.Response.ContentType = r.type;
        c.Response.OutputStream.Write(r.bytes);
    }
    catch (Exception e) { Console.WriteLine(e); c.Response.StatusCode = 500; }
    c.Response.Close();
}

class Fail(string msg) : Exception(msg) { }

class Ctx
{
    public JsonObject Env, In;
    public string Infno => Env["infno"]?.ToString() ?? "";
    /// first value of a key anywhere in the input (case-insensitive), as a string
    public string S(string key) => Find(In, key) is JsonNode n && n is JsonValue ? n.ToString() : "";
    public decimal D(string key) => decimal.TryParse(S(key), NumberStyles.Any, CultureInfo.InvariantCulture, out var d) ? d : 0;
    public JsonNode N(string key) => Find(In, key);
    public JsonArray Rows(string key) => N(key) switch { JsonArray a => a, JsonObject o => new JsonArray(o.DeepClone()), _ => new JsonArray() };
    public static JsonNode Find(JsonNode n, string key)
    {
        if (n is JsonObject o)
        {
            foreach (var kv in o) if (string.Equals(kv.Key, key, StringComparison.OrdinalIgnoreCase) && kv.Value != null) return kv.Value;
            foreach (var kv in o) if (Find(kv.Value, key) is JsonNode f) return f;
        }
        else if (n is JsonArray a) foreach (var x in a) if (Find(x, key) is JsonNode f) return f;
        return null;
    }
}

class Platform
{
    readonly JsonObject seed, st;
    readonly string stateFile;
    readonly Dictionary<string, Func<Ctx, JsonNode>> tx;
    static readonly string[] Money = { "medfee_sumamt", "fulamt_ownpay_amt", "overlmt_selfpay", "preselfpay_amt", "inscp_scp_amt", "act_pay_dedc", "hifp_pay", "pool_prop_selfpay", "cvlserv_pay", "hifes_pay", "hifmi_pay", "hifob_pay", "maf_pay", "oth_pay", "fund_pay_sumamt", "psn_part_amt", "acct_pay", "psn_cash_pay", "hosp_part_amt", "acct_mulaid_pay", "cash_payamt", "fund_payamt", "balc" };

    public Platform(JsonObject seed, string stateFile)
    {
        this.seed = seed; this.stateFile = stateFile;
        st = File.Exists(stateFile) ? JsonNode.Parse(File.ReadAllText(stateFile)).AsObject() : new JsonObject();
        tx = new()
        {
            ["9001"] = c => { var s = new JsonObject { ["sign_time"] = Now(), ["sign_no"] = Id("SN") }; Put("signin", s["sign_no"].ToString(), Flat(c.Env)); return new JsonObject { ["signinoutb"] = s.DeepClone(), ["output"] = s }; },
            ["9002"] = c => new JsonObject { ["signoutoutb"] = new JsonObject { ["sign_time"] = Now() } },
            ["1101"] = c => PersonInfo(Person(c)),
            ["2001"] = c => { var ps = Person(c); var t = new JsonArray(new JsonObject { ["fund_pay_type"] = ps["insutype"] + "100", ["trt_chk_type"] = "1", ["psn_no"] = ps["psn_no"]?.ToString(), ["trt_enjymnt_flag"] = "1", ["begndate"] = Day(), ["enddate"] = Day(), ["trt_chk_rslt"] = "享受待遇" }); return new JsonObject { ["trtinfo"] = t.DeepClone(), ["trtInfo"] = t }; },
            ["2201"] = c => { var ps = Person(c); var v = Visit(c, ps, "MZ"); return new JsonObject { ["data"] = Brief(v), ["result"] = Brief(v) }; },
            ["2401"] = c => { var ps = Person(c); var v = Visit(c, ps, "ZY"); return new JsonObject { ["data"] = Brief(v), ["result"] = Brief(v) }; },
            ["2202"] = c => { var v = GetVisit(c); NotSettled(v); v["vali_flag"] = "0"; return null; },
            ["2404"] = c => { var v = GetVisit(c); NotSettled(v); if (((JsonArray)v["fees"]).Count > 0) throw new Fail("该就诊存在未撤销的费用明细，不能撤销入院"); v["vali_flag"] = "0"; return null; },
            ["2203"] = c => { var v = GetVisit(c); Merge(v, c.N("mdtrtinfo") ?? c.In); v["diseinfo"] = c.Rows("diseinfo").DeepClone(); return null; },
            ["2403"] = c => { var v = GetVisit(c); Merge(v, c.N("adminfo") ?? c.In); if (c.N("diseinfo") != null) v["diseinfo"] = c.Rows("diseinfo").DeepClone(); return null; },
            ["2402"] = c => { var v = GetVisit(c); Merge(v, c.N("dscginfo") ?? c.In); v["dscg_flag"] = "1"; if (c.N("diseinfo") != null) v["dscg_diseinfo"] = c.Rows("diseinfo").DeepClone(); return null; },
            ["2405"] = c => { var v = GetVisit(c); if (v["dscg_flag"]?.ToString() != "1") throw new Fail("该就诊未办理出院，不能撤销出院"); NotSettled(v); v["dscg_flag"] = "0"; return null; },
            ["2204"] = Fees, ["2301"] = Fees,
            ["2205"] = c => CancelFees(c, "chrg_bchno"), ["2302"] = c => CancelFees(c, "feedetl_sn"),
            ["2206"] = c => Settle(c, false), ["2303"] = c => Settle(c, false),
            ["2207"] = c => Settle(c, true), ["2304"] = c => Settle(c, true),
            ["2208"] = Unsettle, ["2305"] = Unsettle,
            ["2601"] = c => { if (!Tab("log").ContainsKey(c.S("omsgid"))) throw new Fail("原交易报文不存在：" + c.S("omsgid")); return null; },
            // filings: referral, chronic disease, occupational injury
            ["2501"] = c => File_(c, "2501", "refmedin"), ["2503"] = c => File_(c, "2503", "data"), ["3674"] = c => File_(c, "3674", "data"),
            ["2502"] = c => Revoke(c, "2501"), ["2504"] = c => Revoke(c, "2503"), ["3675"] = c => Revoke(c, "3674"),
            ["3676"] = c => new JsonObject { ["result"] = Filings("3674", c.S("psn_no")) },
            ["5301"] = c => { Person(c); return new JsonObject { ["feedetail"] = Filings("2503", c.S("psn_no")) }; },
            ["5302"] = c => { var ps = Person(c); return new JsonObject { ["psnfixmedin"] = new JsonArray(Tab("visit").Select(v => v.Value.AsObject()).Where(v => Is(v, "psn_no", ps["psn_no"])).Select(v => (JsonNode)new JsonObject { ["psn_no"] = v["psn_no"]?.ToString(), ["insutype"] = v["insutype"]?.ToString(), ["fix_srt_no"] = v["mdtrt_id"]?.ToString(), ["fixmedins_code"] = v["fixmedins_code"]?.ToString(), ["fixmedins_name"] = v["fixmedins_name"]?.ToString(), ["begndate"] = v["begntime"]?.ToString(), ["enddate"] = v["endtime"]?.ToString() ?? "", ["psn_insu_rlts_id"] = ps["psn_no"]?.ToString() }).ToArray()) }; },
            ["Q002"] = c => { var ps = Person(c); return new JsonObject { ["gsxx"] = ps["injureIdentified_id"]?.ToString() is { Length: > 0 } id ? new JsonArray(new JsonObject { ["psn_no"] = ps["psn_no"]?.ToString(), ["psn_name"] = ps["psn_name"]?.ToString(), ["injureIdentified_id"] = id, ["dise_codg"] = ps["dise_codg"]?.ToString(), ["emp_name"] = ps["emp_name"]?.ToString(), ["insuplc_admdvs"] = ps["insuplc_admdvs"]?.ToString(), ["certno"] = ps["certno"]?.ToString(), ["alc022"] = ps["dise_codg"]?.ToString(), ["alc029"] = "1", ["alc030"] = ps["emp_name"]?.ToString() }) : new JsonArray() }; },
            ["Q003"] = c => { Person(c); return new JsonObject { ["baxx"] = Filings("3674", c.S("psn_no")) }; },
            // catalog matching, departments, stock, settlement lists
            ["3301"] = c => { foreach (var r in c.Rows("data")) Put("match", r["fixmedins_hilist_id"] + "|" + r["list_type"], Flat(r)); return null; },
            ["3302"] = c => { if (!Tab("match").Remove(c.S("fixmedins_hilist_id") + "|" + c.S("list_type"))) throw new Fail("未找到对照信息：" + c.S("fixmedins_hilist_id")); return null; },
            ["3401"] = Depts, ["3401A"] = Depts, ["3402"] = Depts,
            ["3403"] = c => { if (!Tab("dept").Remove(c.S("hosp_dept_codg"))) throw new Fail("科室不存在：" + c.S("hosp_dept_codg")); return null; },
            ["5101"] = c => new JsonObject { ["feedetail"] = new JsonArray(Tab("dept").Where(d => c.S("hosp_dept_codg") == "" || d.Key == c.S("hosp_dept_codg")).Select(d => d.Value.DeepClone()).ToArray()) },
            ["5102"] = c => new JsonObject { ["feedetail"] = new JsonArray(Arr("doctors").Where(d => c.S("prac_psn_type") == "" || Is(d, "prac_psn_type", c.S("prac_psn_type"))).Select(d => d.DeepClone()).ToArray()) },
            ["4101"] = SetlList, ["4101A"] = SetlList,
            ["4102"] = c => { foreach (var r in c.N("stastinfo") != null ? c.Rows("stastinfo") : c.Rows("data")) { var l = Tab("setllist")[r["setl_id"]?.ToString() ?? ""] ?? throw new Fail("结算清单不存在：" + r["setl_id"]); l["stas_type"] = r["stas_type"]?.ToString() ?? "1"; } return null; },
            ["4103"] = c => { var l = Tab("setllist")[c.S("setl_id")] ?? throw new Fail("结算清单不存在：" + c.S("setl_id")); var r = l["input"].DeepClone().AsObject(); var s = r["setlinfo"] as JsonObject ?? r;
                s["setl_list_sn"] = l["setl_list_id"]?.ToString(); s["psn_name"] ??= Tab("setl")[c.S("setl_id")]?["psn_name"]?.ToString(); s["fixmedins_code"] ??= c.Env["fixmedins_code"]?.ToString(); s["fixmedins_name"] ??= c.Env["fixmedins_name"]?.ToString(); return r; },
            // reconciliation and clearing
            ["3201"] = Recon, ["3202"] = c => { var f = Tab("file")[c.S("file_qury_no")] ?? throw new Fail("对账明细文件不存在：" + c.S("file_qury_no")); var no = Id("F"); Put("file", no, new JsonObject { ["filename"] = "result_" + f["filename"], ["text"] = "对账结果\t" + c.S("setl_optins") + "\t" + c.S("stmt_begndate") + "\t" + c.S("stmt_enddate") + "\t一致\r\n" + f["text"] }); return new JsonObject { ["fileinfo"] = new JsonObject { ["file_qury_no"] = no, ["filename"] = "result_" + f["filename"], ["dld_endtime"] = Now(1) } }; },
            ["3271"] = c => { var id = Id("QS"); var r = Flat(c.N("data") ?? c.In); r["clr_appy_evt_id"] = id; r["vali_flag"] = "1"; r["fixmedins_code"] = c.Env["fixmedins_code"]?.ToString(); r["fixmedins_name"] = c.Env["fixmedins_name"]?.ToString(); Put("clr", id, r); return new JsonObject { ["result"] = new JsonObject { ["clr_appy_evt_id"] = id } }; },
            ["3272"] = c => { var r = Tab("clr")[c.S("clr_appy_evt_id")] ?? throw new Fail("清算申请不存在：" + c.S("clr_appy_evt_id")); if (!Is(r, "vali_flag", "1")) throw new Fail("清算申请已撤销：" + c.S("clr_appy_evt_id")); r["vali_flag"] = "0"; return null; },
            ["3273"] = c => new JsonObject { ["result"] = Sums(c, "clr_optins") },
            ["3274"] = c => new JsonObject { ["result"] = Tab("clr").Select(x => x.Value).Where(x => c.S("clr_appy_evt_id") == "" || Is(x, "clr_appy_evt_id", c.S("clr_appy_evt_id"))).Select(x => x.DeepClone()).LastOrDefault() ?? throw new Fail("清算申请不存在") },
            ["3679"] = c => SetlQuery(c), ["3680"] = c => SetlQuery(c), ["3681"] = c => SetlQuery(c), ["5262"] = c => SetlQuery(c), ["5207"] = c => { var r = SetlQuery(c); foreach (var x in r["result"].AsArray()) foreach (var (k, v) in new[] { ("opt_time", "setl_time"), ("inscp_amt", "inscp_scp_amt"), ("othfund_pay", "oth_pay"), ("psn_pay", "psn_part_amt"), ("hifmiPay", "hifmi_pay"), ("insu_optins", "insuplc_admdvs") }) x[k] = x[v]?.DeepClone(); r["cuminfo"] = r["result"].DeepClone(); return r; },
            // queries over stored visits and settlements
            ["5201"] = c => { Person(c); return new JsonObject { ["mdtrtinfo"] = new JsonArray(Tab("visit").Select(v => v.Value).Where(v => Is(v, "psn_no", c.S("psn_no")) && (c.S("mdtrt_id") == "" || Is(v, "mdtrt_id", c.S("mdtrt_id")))).Select(v => (JsonNode)Flat(v)).ToArray()) }; },
            ["5202"] = c => new JsonObject { ["diseinfo"] = GetVisit(c)["diseinfo"]?.DeepClone() ?? new JsonArray() },
            ["5203"] = c => { var s = GetSetl(c); return new JsonObject { ["setlinfo"] = SetlInfo(s), ["setldetail"] = s["setldetail"].DeepClone() }; },
            ["5204"] = c => { var s = GetSetl(c); return new JsonArray(((JsonArray)s["fees"]).Select(f => (JsonNode)Tag(Flat(f), "setl_id", s["setl_id"].ToString())).ToArray()); },
            ["5205"] = c => { Person(c); return new JsonObject { ["feedetail"] = new JsonArray(Tab("visit").Select(v => v.Value).Where(v => Is(v, "psn_no", c.S("psn_no"))).SelectMany(v => ((JsonArray)v["fees"]).Concat(Tab("setl").Select(s => s.Value).Where(s => Is(s, "mdtrt_id", v["mdtrt_id"]) && Is(s, "vali_flag", "1")).SelectMany(s => (JsonArray)s["fees"]))).Where(f => string.Compare(f["fee_ocur_time"]?.ToString() ?? "", c.S("begntime")) >= 0).Select(f => { var r = Flat(f); r["fixmedins_code"] = seed["medins"][0]["fixmedins_code"]?.ToString(); r["fixmedins_name"] = seed["medins"][0]["fixmedins_name"]?.ToString(); r["setl_time"] = f["fee_ocur_time"]?.ToString(); r["hilist_code"] = f["med_list_codg"]?.ToString(); r["hilist_name"] = Arr("catalog").FirstOrDefault(i => Is(i, "code", f["med_list_codg"]))?["name"]?.ToString(); return (JsonNode)r; }).ToArray()) }; },
            ["5206"] = c => { var ps = Person(c); var year = c.S("cum_ym") is { Length: >= 4 } ym ? ym[..4] : DateTime.Now.Year.ToString(); var ss = PsnSetls(ps).Where(s => (s["setl_time"]?.ToString() ?? "").StartsWith(year)).ToList(); return new JsonObject { ["cuminfo"] = new JsonArray(new[] { ("C001", "medfee_sumamt"), ("C002", "fund_pay_sumamt"), ("C003", "acct_pay") }.Select(t => (JsonNode)new JsonObject { ["insutype"] = ps["insutype"]?.ToString(), ["year"] = year, ["cum_type_code"] = t.Item1, ["cum"] = ss.Sum(s => Dec(s, t.Item2)) }).ToArray()) }; },
            ["5303"] = c => new JsonObject { ["data"] = new JsonArray(Tab("visit").Select(v => v.Value).Where(v => Is(v, "kind", "ZY") && Is(v, "vali_flag", "1") && v["dscg_flag"]?.ToString() != "1" && (c.S("psn_no") == "" || Is(v, "psn_no", c.S("psn_no")))).Select(v => (JsonNode)Flat(v)).ToArray()) },
            ["5304"] = c => { var r = new JsonArray(Tab("visit").Select(v => v.Value).Where(v => Is(v, "kind", "ZY") && (c.S("psn_no") == "" || Is(v, "psn_no", c.S("psn_no")))).Select(v => (JsonNode)Flat(v)).ToArray()); return new JsonObject { ["refmedin"] = r.DeepClone(), ["data"] = r.DeepClone(), ["result"] = r }; },
            ["1201"] = c => new JsonObject { ["medinsinfo"] = new JsonArray(Arr("medins").Where(m => (c.S("fixmedins_code") == "" || Is(m, "fixmedins_code", c.S("fixmedins_code"))) && (c.S("fixmedins_name") == "" || m["fixmedins_name"].ToString().Contains(c.S("fixmedins_name")))).Select(m => m.DeepClone()).ToArray()) },
            ["1901"] = c => { var l = new JsonArray(Arr("dicts").Where(d => c.S("type") == "" || Is(d, "type", c.S("type"))).Select(d => (JsonNode)new JsonObject { ["type"] = d["type"]?.ToString(), ["label"] = d["name"]?.ToString(), ["value"] = d["code"]?.ToString(), ["nat_dic_val_code"] = d["code"]?.ToString(), ["nat_dic_val_name"] = d["name"]?.ToString(), ["parentValue"] = "", ["valiFlag"] = "1", ["vali_flag"] = "1", ["sort"] = "1" }).ToArray()); return new JsonObject { ["list"] = l.DeepClone(), ["output"] = l }; },
            ["9101"] = Upload,
        };
        tx["2203A"] = tx["2203"];
        foreach (var q in new[] { "1304", "1312", "1316", "1317", "1318", "1319" }) tx[q] = Page;
        foreach (var q in new[] { "3501", "3502", "3503", "3504", "3505", "3506", "3507" }) tx[q] = c => { foreach (var r in c.Rows("purcinfo").Concat(c.Rows("invinfo")).Concat(c.Rows("selinfo")).Concat(c.Rows("data")).Where(r => r is JsonObject).ToList()) Put("stock", Id("K"), Tag(Flat(r), "infno", c.Infno)); return null; };
        // 3507 deletes one batch's stored uploads of the given kind (inv_data_type 1 盘存 3501, 2 库存变更 3502, 3 采购/退货 3503/3504, 4 销售/退货 3505/3506)
        tx["3507"] = c =>
        {
            var kinds = c.S("inv_data_type") switch { "1" => new[] { "3501" }, "2" => new[] { "3502" }, "3" => new[] { "3503", "3504" }, "4" => new[] { "3505", "3506" }, _ => new string[0] };
            var keys = Tab("stock").Where(x => Is(x.Value, "fixmedins_bchno", c.S("fixmedins_bchno")) && kinds.Contains(x.Value["infno"]?.ToString())).Select(x => x.Key).ToList();
            if (keys.Count == 0) throw new Fail($"未找到可删除的进销存信息：批次号{c.S("fixmedins_bchno")}，类型{c.S("inv_data_type")}");
            foreach (var k in keys) Tab("stock").Remove(k);
            return null;
        };
        // Any catalog transaction from 1301 to 1320 without a handler of its own gets a file query
        // number at once. The list it names is written out later, at 9102 download time, by
        // Catalog; nothing is prepared ahead.
        for (int i = 1301; i <= 1320; i++) if (!tx.ContainsKey(i.ToString())) tx[i.ToString()] = c => { var no = Id("F"); Put("file", no, new JsonObject { ["catalog"] = c.Infno, ["ver"] = c.S("ver"), ["filename"] = c.Infno + "_" + c.S("ver") + ".txt" }); return new JsonObject { ["file_qury_no"] = no, ["filename"] = c.Infno + "_" + c.S("ver") + ".zip", ["dld_endtime"] = Now(1), ["data_cnt"] = Arr("catalog").Count(i => Is(i, "list", c.Infno)) }; };
    }

    public (byte[], string) Handle(string path, string body)
    {
        var req = JsonNode.Parse(body)?.AsObject() ?? new JsonObject();
        switch (path)
        {
            case "fsiPrintBase64": // {businesstype, fixmedinsCode, psnno, setlid} -> {code, message, data: base64 pdf}
                {
                    var s = Tab("setl")[req["setlid"]?.ToString() ?? ""] as JsonObject;
                    var r = s == null ? new JsonObject { ["code"] = "-1", ["type"] = "", ["message"] = "结算信息不存在：" + req["setlid"], ["data"] = "" }
                                      : new JsonObject { ["code"] = "0", ["type"] = "pdf", ["message"] = "成功", ["data"] = Convert.ToBase64String(Pdf(s)) };
                    return (Encoding.UTF8.GetBytes(r.ToJsonString()), "application/json");
                }
            case "localQrCodeQuery": // e-voucher decode: {orgId, transType, data:{ecQrCode|idNo ...}} -> {code, message, data:{person}}
                {
                    var c = new Ctx { Env = req, In = req["data"] as JsonObject ?? req };
                    var code = new[] { "ecQrCode", "qrCode", "ecToken", "idNo", "certno" }.Select(c.S).FirstOrDefault(x => x != "") ?? "";
                    var ps = Arr("persons").FirstOrDefault(x => code != "" && (Is(x, "ec_code", code) || Is(x, "certno", code) || Is(x, "psn_no", code)))
                        ?? Arr("persons").FirstOrDefault(x => code == "");   // the phone's default e-voucher when none is sent
                    var r = ps == null ? new JsonObject { ["code"] = -1, ["message"] = "电子凭证无效：" + code }
                        : new JsonObject { ["code"] = 0, ["message"] = "成功", ["data"] = new JsonObject { ["ecToken"] = ps["ec_code"]?.ToString(), ["idNo"] = ps["certno"]?.ToString(), ["idType"] = ps["psn_cert_type"]?.ToString(), ["userName"] = ps["psn_name"]?.ToString(), ["insuOrg"] = ps["insuplc_admdvs"]?.ToString(), ["ecIndexNo"] = ps["psn_no"]?.ToString(), ["gender"] = ps["gend"]?.ToString(), ["birthday"] = ps["brdy"]?.ToString(), ["nationality"] = ps["naty"]?.ToString(), ["email"] = "", ["ecQrCode"] = ps["ec_code"]?.ToString() } };
                    return (Encoding.UTF8.GetBytes(r.ToJsonString()), "application/json");
                }
            case "fsiFileDownload": // 9102 zip of a stored/generated file; 9160 settlement-sheet pdf
                {
                    var c = new Ctx { Env = req, In = req["input"] as JsonObject ?? new JsonObject() };
                    try
                    {
                        if (c.Infno == "9160") return (Pdf(GetSetl(c)), "application/pdf");
                        var f = Tab("file")[c.S("file_qury_no")] ?? throw new Fail("文件查询号不存在：" + c.S("file_qury_no"));
                        var ms = new MemoryStream();
                        using (var z = new ZipArchive(ms, ZipArchiveMode.Create, true))
                        using (var w = new StreamWriter(z.CreateEntry(f["filename"].ToString()).Open(), new UTF8Encoding(false)))
                            w.Write(f["catalog"] != null ? Catalog(f["catalog"].ToString(), f["ver"]?.ToString() ?? "0") : f["text"]?.ToString() ?? "");
                        return (ms.ToArray(), "application/octet-stream");
                    }
                    catch (Fail e) { return (Encoding.UTF8.GetBytes(Answer(req, -1, e.Message, null).ToJsonString()), "application/json"); }
                }
            default: // fsiCallService, fsiFileUpload: {infno, msgid, ..., input:{...}}
                {
                    var c = new Ctx { Env = req, In = req["input"] as JsonObject ?? new JsonObject() };
                    JsonObject ans;
                    try
                    {
                        if (!tx.TryGetValue(c.Infno, out var h) && c.Infno != "6101") throw new Fail("不支持的交易编号：" + c.Infno);
                        if (c.Infno != "9001" && c.Infno != "9101" && !Tab("signin").ContainsKey(req["sign_no"]?.ToString() ?? "")) throw new Fail("签到编号无效，请先签到(9001)");
                        if (c.Infno == "6101") return (Encoding.UTF8.GetBytes(new JsonObject { ["code"] = "0", ["message"] = "成功", ["data"] = Convert.ToBase64String(Pdf(GetSetl(c))) }.ToJsonString()), "application/json");
                        var o = h(c);
                        ans = Answer(req, 0, "", o);
                    }
                    catch (Fail e) when (c.Infno == "6101") { return (Encoding.UTF8.GetBytes(new JsonObject { ["code"] = "-1", ["message"] = e.Message, ["data"] = "" }.ToJsonString()), "application/json"); }
                    catch (Fail e) { ans = Answer(req, -1, e.Message, null); }
                    Put("log", req["msgid"]?.ToString() ?? Id("M"), new JsonObject { ["infno"] = c.Infno, ["infcode"] = ans["infcode"].GetValue<int>(), ["time"] = Now() });
                    Save();
                    return (Encoding.UTF8.GetBytes(ans.ToJsonString(new JsonSerializerOptions { Encoder = System.Text.Encodings.Web.JavaScriptEncoder.UnsafeRelaxedJsonEscaping })), "application/json");
                }
        }
    }

    static JsonObject Answer(JsonObject req, int code, string err, JsonNode output) => new()
    {
        ["infcode"] = code, ["inf_refmsgid"] = "660400" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + Random.Shared.Next(100000, 999999),
        ["refmsg_time"] = DateTime.Now.ToString("yyyyMMddHHmmssfff"), ["respond_time"] = DateTime.Now.ToString("yyyyMMddHHmmssfff"),
        ["err_msg"] = err, ["output"] = output, ["warn_msg"] = "", ["cainfo"] = "", ["signtype"] = ""
    };

    // ---------- persons, visits, fees, settlements ----------
    JsonObject Person(Ctx c)
    {
        var keys = new[] { c.S("psn_no"), c.S("certno"), c.S("mdtrt_cert_no"), c.S("card_sn") }.Where(k => k != "").ToList();
        if (keys.Count == 0) throw new Fail("缺少人员编号或证件号码");
        return Arr("persons").FirstOrDefault(ps => keys.Any(k => Is(ps, "psn_no", k) || Is(ps, "certno", k) || Is(ps, "card_sn", k) || Is(ps, "cardno", k) || Is(ps, "ec_code", k)))?.AsObject()
            ?? throw new Fail("未查询到参保人员信息：" + keys[0]);
    }

    decimal Balc(JsonObject ps) => Tab("balc")[ps["psn_no"].ToString()]?.GetValue<decimal>() ?? Dec(ps, "balc");

    JsonObject PersonInfo(JsonObject ps) => new()
    {
        ["baseinfo"] = new JsonObject { ["psn_no"] = ps["psn_no"]?.ToString(), ["psn_cert_type"] = ps["psn_cert_type"]?.ToString(), ["certno"] = ps["certno"]?.ToString(), ["psn_name"] = ps["psn_name"]?.ToString(), ["gend"] = ps["gend"]?.ToString(), ["naty"] = ps["naty"]?.ToString(), ["brdy"] = ps["brdy"]?.ToString(), ["age"] = Age(ps), ["dise_codg"] = ps["dise_codg"]?.ToString(), ["injureIdentified_id"] = ps["injureIdentified_id"]?.ToString() },
        ["insuinfo"] = new JsonArray(new JsonObject { ["balc"] = Balc(ps), ["insutype"] = ps["insutype"]?.ToString(), ["psn_type"] = ps["psn_type"]?.ToString(), ["psn_insu_stas"] = "1", ["psn_insu_date"] = ps["psn_insu_date"]?.ToString(), ["paus_insu_date"] = "", ["cvlserv_flag"] = ps["cvlserv_flag"]?.ToString(), ["insuplc_admdvs"] = ps["insuplc_admdvs"]?.ToString(), ["emp_name"] = ps["emp_name"]?.ToString() }),
        ["idetinfo"] = ps["idet"]?.ToString() is { Length: > 0 } idet ? new JsonArray(new JsonObject { ["psn_idet_type"] = idet, ["psn_type_lv"] = "1", ["memo"] = "", ["begntime"] = ps["psn_insu_date"] + " 00:00:00", ["endtime"] = "2099-12-31 00:00:00" }) : new JsonArray()
    };

    static string Age(JsonObject ps) => DateTime.TryParse(ps["brdy"]?.ToString(), out var b) ? ((int)((DateTime.Now - b).TotalDays / 365.25)).ToString() : "";

    JsonObject Visit(Ctx c, JsonObject ps, string kind)
    {
        var v = Flat(c.N("mdtrtinfo") ?? c.N("data") ?? c.In);
        v["mdtrt_id"] = Id(kind); v["kind"] = kind; v["psn_no"] = ps["psn_no"]?.ToString(); v["psn_name"] = ps["psn_name"]?.ToString();
        v["insutype"] = c.S("insutype") is { Length: > 0 } it ? it : ps["insutype"]?.ToString();
        v["ipt_otp_no"] = new[] { c.S("ipt_otp_no"), c.S("ipt_no") }.FirstOrDefault(x => x != "") ?? v["mdtrt_id"].ToString();
        v["begntime"] ??= Now(); v["vali_flag"] = "1"; v["fixmedins_code"] = c.Env["fixmedins_code"]?.ToString(); v["fixmedins_name"] = c.Env["fixmedins_name"]?.ToString();
        v["insuplc_admdvs"] = ps["insuplc_admdvs"]?.ToString();
        v["diseinfo"] = c.Rows("diseinfo").DeepClone(); v["fees"] = new JsonArray();
        Put("visit", v["mdtrt_id"].ToString(), v);
        return v;
    }

    static JsonObject Brief(JsonObject v) => new() { ["mdtrt_id"] = v["mdtrt_id"]?.ToString(), ["psn_no"] = v["psn_no"]?.ToString(), ["ipt_otp_no"] = v["ipt_otp_no"]?.ToString() };

    JsonObject GetVisit(Ctx c, string id = null)
    {
        id ??= c.S("mdtrt_id");
        if (id == "") throw new Fail("缺少就诊ID(mdtrt_id)");
        var v = Tab("visit")[id]?.AsObject() ?? throw new Fail("就诊信息不存在：" + id);
        if (c.S("psn_no") != "" && !Is(v, "psn_no", c.S("psn_no"))) throw new Fail("就诊ID与人员编号不匹配");
        if (v["vali_flag"]?.ToString() != "1") throw new Fail("就诊已撤销：" + id);
        return v;
    }

    void NotSettled(JsonObject v)
    {
        if (Tab("setl").Any(s => Is(s.Value, "mdtrt_id", v["mdtrt_id"]) && Is(s.Value, "vali_flag", "1") && !Is(s.Value, "kind", "rev"))) throw new Fail("该就诊已结算，请先撤销结算");
    }

    JsonNode Fees(Ctx c)
    {
        var rows = c.Rows("feedetail");
        if (rows.Count == 0) throw new Fail("缺少费用明细(feedetail)");
        var result = new JsonArray();
        foreach (var r in rows)
        {
            var v = GetVisit(c, r["mdtrt_id"]?.ToString() is { Length: > 0 } m ? m : c.S("mdtrt_id"));
            var fee = Flat(r);
            var code = fee["med_list_codg"]?.ToString() ?? "";
            var item = Arr("catalog").FirstOrDefault(i => Is(i, "code", code)) ?? Tab("match").Select(x => x.Value).Where(x => Is(x, "fixmedins_hilist_id", fee["medins_list_codg"])).Select(x => Arr("catalog").FirstOrDefault(i => Is(i, "code", x["med_list_codg"]))).FirstOrDefault(i => i != null);
            decimal cnt = Dec(fee, "cnt"), pric = Dec(fee, "pric"), sum = Dec(fee, "det_item_fee_sumamt");
            if (sum == 0) sum = Math.Round(cnt * pric, 2);
            string lv = item?["lv"]?.ToString() is { Length: > 0 } l ? l : "03";
            decimal prop = lv == "03" ? 1 : Dec(item, "selfpay_prop"), uplmt = item == null ? pric : Dec(item, "pric_uplmt");
            decimal over = lv != "03" && uplmt > 0 && pric > uplmt ? Math.Round((pric - uplmt) * cnt, 2) : 0;
            decimal full = lv == "03" ? sum : 0, pre = Math.Round((sum - full - over) * prop, 2), inscp = sum - full - over - pre;
            var sn = fee["feedetl_sn"]?.ToString() is { Length: > 0 } s ? s : Id("FD");
            foreach (var (k, val) in new (string, JsonNode)[] { ("feedetl_sn", sn), ("mdtrt_id", v["mdtrt_id"].ToString()), ("psn_no", v["psn_no"].ToString()), ("det_item_fee_sumamt", sum), ("cnt", cnt), ("pric", pric), ("pric_uplmt_amt", uplmt), ("selfpay_prop", prop), ("fulamt_ownpay_amt", full), ("overlmt_amt", over), ("preselfpay_amt", pre), ("inscp_scp_amt", inscp), ("chrgitm_lv", lv), ("hilist_code", item?["code"]?.ToString() ?? ""), ("hilist_name", item?["name"]?.ToString() ?? ""), ("med_chrgitm_type", item?["med_chrgitm_type"]?.ToString() ?? fee["med_chrgitm_type"]?.ToString() ?? "14"), ("bas_medn_flag", "0"), ("hi_nego_drug_flag", "0"), ("chld_medc_flag", "0"), ("list_sp_item_flag", "0"), ("lmt_used_flag", "0"), ("drt_reim_flag", "0"), ("memo", item == null ? "未对照医保目录，全自费" : "") })
                fee[k] = val;
            fee["fee_ocur_time"] ??= Now();
            var fees = (JsonArray)v["fees"];
            foreach (var old in fees.Where(f => Is(f, "feedetl_sn", sn)).ToList()) fees.Remove(old);
            fees.Add(fee);
            result.Add(fee.DeepClone());
        }
        return new JsonObject { ["result"] = result };
    }

    JsonNode CancelFees(Ctx c, string key)
    {
        var v = GetVisit(c);
        var fees = (JsonArray)v["fees"];
        var which = c.S(key);
        var gone = fees.Where(f => which == "" || which == "0000" || Is(f, key, which)).ToList();
        if (gone.Count == 0) throw new Fail("没有可撤销的费用明细：" + v["mdtrt_id"]);
        foreach (var f in gone) fees.Remove(f);
        return null;
    }

    JsonNode Settle(Ctx c, bool final)
    {
        var v = GetVisit(c);
        var ps = Person(new Ctx { Env = c.Env, In = new JsonObject { ["psn_no"] = v["psn_no"].ToString() } });
        var fees = (JsonArray)v["fees"];
        if (fees.Count == 0) throw new Fail("该就诊没有未结算的费用明细，请先上传费用");
        bool zy = Is(v, "kind", "ZY");
        decimal sum = fees.Sum(f => Dec(f, "det_item_fee_sumamt")), full = fees.Sum(f => Dec(f, "fulamt_ownpay_amt")), over = fees.Sum(f => Dec(f, "overlmt_amt")), pre = fees.Sum(f => Dec(f, "preselfpay_amt")), inscp = fees.Sum(f => Dec(f, "inscp_scp_amt"));
        string insutype = v["insutype"]?.ToString() ?? "310";
        // The payment split uses fixed figures rather than the insured region's policy parameters.
        // An inpatient visit takes a deductible of at most 300, and outpatient visits take none.
        // The fund then pays 85% inpatient or 70% outpatient, 70% or 50% for insutype 390, and
        // 100% for 410. Example: an inpatient visit, type 310, with 1000 in scope gives a
        // deductible of 300, a fund share of 595 and a pool self-pay of 105.
        decimal dedc = zy ? Math.Min(inscp, 300m) : 0, rate = insutype == "390" ? (zy ? 0.7m : 0.5m) : insutype == "410" ? 1m : (zy ? 0.85m : 0.7m);
        decimal hifp = Math.Round((inscp - dedc) * rate, 2), pool = inscp - dedc - hifp;
        decimal cvl = Is(ps, "cvlserv_flag", "1") ? Math.Round(pool * 0.5m, 2) : 0, fund = hifp + cvl, part = sum - fund;
        decimal balc = Balc(ps), acct = c.S("acct_used_flag") == "0" ? 0 : Math.Min(balc, part), cash = part - acct;
        var setl = new JsonObject
        {
            ["setl_id"] = final ? Id("S") : "", ["mdtrt_id"] = v["mdtrt_id"].ToString(), ["psn_no"] = ps["psn_no"].ToString(), ["psn_name"] = ps["psn_name"].ToString(), ["psn_cert_type"] = ps["psn_cert_type"]?.ToString(),
            ["certno"] = ps["certno"].ToString(), ["gend"] = ps["gend"]?.ToString(), ["naty"] = ps["naty"]?.ToString(), ["brdy"] = ps["brdy"]?.ToString(), ["age"] = Age(ps), ["insutype"] = insutype,
            ["psn_type"] = ps["psn_type"]?.ToString(), ["cvlserv_flag"] = ps["cvlserv_flag"]?.ToString(), ["setl_time"] = Now(), ["mdtrt_cert_type"] = c.S("mdtrt_cert_type") is { Length: > 0 } t ? t : "02",
            ["med_type"] = c.S("med_type") is { Length: > 0 } mt ? mt : v["med_type"]?.ToString() ?? (zy ? "21" : "11"), ["medfee_sumamt"] = sum, ["fulamt_ownpay_amt"] = full, ["overlmt_selfpay"] = over,
            ["preselfpay_amt"] = pre, ["inscp_scp_amt"] = inscp, ["act_pay_dedc"] = dedc, ["hifp_pay"] = hifp, ["pool_prop_selfpay"] = pool, ["cvlserv_pay"] = cvl, ["hifes_pay"] = 0, ["hifmi_pay"] = 0,
            ["hifob_pay"] = 0, ["maf_pay"] = 0, ["oth_pay"] = 0, ["fund_pay_sumamt"] = fund, ["psn_part_amt"] = part, ["acct_pay"] = acct, ["psn_cash_pay"] = cash, ["cash_payamt"] = cash, ["hosp_part_amt"] = 0,
            ["balc"] = balc - acct, ["acct_mulaid_pay"] = 0, ["medins_setl_id"] = c.Env["msgid"]?.ToString(), ["clr_optins"] = ps["insuplc_admdvs"]?.ToString(), ["clr_way"] = "1", ["clr_type"] = zy ? "21" : "11",
            ["emp_name"] = ps["emp_name"]?.ToString(), ["insuplc_admdvs"] = ps["insuplc_admdvs"]?.ToString(), ["begndate"] = v["begntime"]?.ToString(), ["enddate"] = v["endtime"]?.ToString() ?? Now(), ["invono"] = c.S("invono"),
            ["ipt_otp_no"] = v["ipt_otp_no"]?.ToString(), ["fixmedins_code"] = c.Env["fixmedins_code"]?.ToString(), ["fixmedins_name"] = c.Env["fixmedins_name"]?.ToString(), ["vali_flag"] = "1", ["kind"] = v["kind"].ToString()
        };
        var detail = new JsonArray(new JsonObject { ["fund_pay_type"] = insutype + "100", ["fund_pay_type_name"] = insutype == "390" ? "城乡居民基本医疗保险基金" : insutype == "410" ? "工伤保险基金" : "职工基本医疗保险统筹基金", ["inscp_scp_amt"] = inscp, ["crt_payb_lmt_amt"] = 0, ["fund_payamt"] = hifp, ["setl_proc_info"] = $"起付线{dedc}，支付比例{rate}" });
        if (cvl > 0) detail.Add(new JsonObject { ["fund_pay_type"] = "320100", ["fund_pay_type_name"] = "公务员医疗补助资金", ["inscp_scp_amt"] = pool, ["crt_payb_lmt_amt"] = 0, ["fund_payamt"] = cvl, ["setl_proc_info"] = "" });
        if (final)
        {
            var rec = (JsonObject)setl.DeepClone(); rec["setldetail"] = detail.DeepClone(); rec["fees"] = fees.DeepClone(); rec["msgid"] = c.Env["msgid"]?.ToString();
            Put("setl", setl["setl_id"].ToString(), rec);
            fees.Clear();
            Tab("balc")[ps["psn_no"].ToString()] = balc - acct;
        }
        return SetlOut(setl, detail);
    }

    JsonNode Unsettle(Ctx c)
    {
        var s = GetSetl(c);
        if (!Is(s, "vali_flag", "1")) throw new Fail("结算已撤销：" + s["setl_id"]);
        var v = Tab("visit")[s["mdtrt_id"].ToString()].AsObject();
        s["vali_flag"] = "0";
        var rev = (JsonObject)s.DeepClone();
        foreach (var m in Money) if (rev[m] != null && m != "balc") rev[m] = -Dec(rev, m);
        foreach (JsonObject d in (JsonArray)rev["setldetail"]) foreach (var m in new[] { "inscp_scp_amt", "fund_payamt" }) d[m] = -Dec(d, m);
        var ps = Arr("persons").First(x => Is(x, "psn_no", s["psn_no"])).AsObject();
        var balc = Balc(ps) + Dec(s, "acct_pay");
        Tab("balc")[ps["psn_no"].ToString()] = balc;
        rev["balc"] = balc; rev["setl_id"] = Id("S"); rev["setl_time"] = Now(); rev["kind"] = "rev"; rev["vali_flag"] = "0"; rev["init_setl_id"] = s["setl_id"].ToString(); rev["fees"] = new JsonArray();
        Put("setl", rev["setl_id"].ToString(), rev);
        foreach (var f in (JsonArray)s["fees"]) ((JsonArray)v["fees"]).Add(f.DeepClone());   // fees are free again: 2205/2302 may cancel them
        return SetlOut(SetlInfo(rev), rev["setldetail"].DeepClone().AsArray());
    }

    static JsonObject SetlOut(JsonObject setl, JsonArray detail) { setl = SetlInfo(setl); return new() { ["setlinfo"] = setl.DeepClone(), ["seltinfo"] = setl, ["setldetail"] = detail }; }
    static JsonObject SetlInfo(JsonObject s) { var r = Flat(s); r.Remove("kind"); return r; }

    JsonObject GetSetl(Ctx c)
    {
        var id = c.S("setl_id");
        var s = id != "" ? Tab("setl")[id]?.AsObject() : Tab("setl").Select(x => x.Value.AsObject()).LastOrDefault(x => c.S("mdtrt_id") != "" && Is(x, "mdtrt_id", c.S("mdtrt_id")) && !Is(x, "kind", "rev"));
        return s ?? throw new Fail("结算信息不存在：" + (id != "" ? id : c.S("mdtrt_id")));
    }

    IEnumerable<JsonObject> PsnSetls(JsonObject ps) => Tab("setl").Select(s => s.Value.AsObject()).Where(s => Is(s, "psn_no", ps["psn_no"]));

    JsonObject SetlQuery(Ctx c)
    {
        string b = c.S("begndate") + c.S("stmt_begndate") + c.S("setl_begntime"), e = c.S("enddate") + c.S("stmt_enddate") + c.S("setl_endtime");
        var list = Tab("setl").Select(s => s.Value.AsObject()).Where(s => (c.S("psn_no") == "" || Is(s, "psn_no", c.S("psn_no"))) && (c.S("setl_id") == "" || Is(s, "setl_id", c.S("setl_id")))
            && (c.S("mdtrt_id") == "" || Is(s, "mdtrt_id", c.S("mdtrt_id"))) && (b == "" || string.Compare(s["setl_time"].ToString(), b) >= 0) && (e == "" || string.Compare(s["setl_time"].ToString()[..10], e[..Math.Min(10, e.Length)]) <= 0)).ToList();
        int num = Math.Max(1, (int)c.D("page_num")), size = Math.Max(1, c.D("page_size") is var z && z > 0 ? (int)z : 100);
        var rows = new JsonArray(list.Skip((num - 1) * size).Take(size).Select(s => (JsonNode)SetlInfo(s)).ToArray());
        return new JsonObject { ["result"] = rows, ["page_info"] = new JsonObject { ["page_num"] = num, ["page_size"] = size, ["total"] = list.Count, ["pages"] = (list.Count + size - 1) / size } };
    }

    JsonArray Sums(Ctx c, string byKey) => new(Tab("setl").Select(s => s.Value.AsObject()).Where(s => (c.S("insutype") == "" || Is(s, "insutype", c.S("insutype"))) && (c.S("clr_type") == "" || Is(s, "clr_type", c.S("clr_type"))))
        .GroupBy(s => s[byKey]?.ToString() ?? "").Select(g => (JsonNode)new JsonObject
        {
            ["fixmedins_code"] = seed["medins"][0]["fixmedins_code"]?.ToString(), ["fixmedins_name"] = seed["medins"][0]["fixmedins_name"]?.ToString(), ["clr_optins"] = g.Key, ["clr_type"] = c.S("clr_type"), ["insutype"] = c.S("insutype"),
            ["hicent_medfee_sumamt"] = g.Sum(s => Dec(s, "medfee_sumamt")), ["hif_pay_sumamt"] = g.Sum(s => Dec(s, "fund_pay_sumamt")), ["hicent_acct_pay"] = g.Sum(s => Dec(s, "acct_pay")), ["hicent_setl_cnt"] = g.Count(s => !Is(s, "kind", "rev")) - g.Count(s => Is(s, "kind", "rev")),
            ["opter_id"] = c.Env["opter"]?.ToString(), ["opter_name"] = c.Env["opter_name"]?.ToString()
        }).ToArray());

    JsonNode Recon(Ctx c)
    {
        var s = Sums(c, "clr_optins").Select(x => x.AsObject()).FirstOrDefault(x => c.S("setl_optins") == "" || Is(x, "clr_optins", c.S("setl_optins")));
        decimal m = s == null ? 0 : Dec(s, "hicent_medfee_sumamt"), f = s == null ? 0 : Dec(s, "hif_pay_sumamt"), a = s == null ? 0 : Dec(s, "hicent_acct_pay"), n = s == null ? 0 : Dec(s, "hicent_setl_cnt");
        bool ok = m == c.D("medfee_sumamt") && f == c.D("fund_pay_sumamt") && a == c.D("acct_pay") && n == c.D("fixmedins_setl_cnt");
        return new JsonObject { ["stmtinfo"] = new JsonObject { ["setl_optins"] = c.S("setl_optins"), ["stmt_rslt"] = ok ? "0" : "1", ["stmt_rslt_dscr"] = ok ? "对账一致" : $"对账不一致：中心医疗费总额{m}，基金支付{f}，个人账户{a}，结算笔数{n}" } };
    }

    // ---------- filings, departments, lists, uploads, paging ----------
    JsonNode File_(Ctx c, string kind, string part)
    {
        var ps = Person(c);
        var r = Flat(c.N(part) ?? c.In); r["psn_no"] = ps["psn_no"].ToString(); r["psn_name"] = ps["psn_name"].ToString(); r["certno"] = ps["certno"].ToString();
        r["trt_dcla_detl_sn"] = Id("BA"); r["kind"] = kind; r["vali_flag"] = "1"; r["dcla_time"] = Now();
        Put("filing", r["trt_dcla_detl_sn"].ToString(), r);
        return new JsonObject { ["result"] = new JsonObject { ["trt_dcla_detl_sn"] = r["trt_dcla_detl_sn"].ToString() } };
    }

    JsonNode Revoke(Ctx c, string kind)
    {
        var r = Tab("filing")[c.S("trt_dcla_detl_sn")] ?? throw new Fail("备案信息不存在：" + c.S("trt_dcla_detl_sn"));
        if (!Is(r, "kind", kind) || !Is(r, "vali_flag", "1")) throw new Fail("备案已撤销或类型不符：" + c.S("trt_dcla_detl_sn"));
        r["vali_flag"] = "0"; r["memo"] = c.S("memo");
        return null;
    }

    JsonArray Filings(string kind, string psn) => new(Tab("filing").Select(f => f.Value).Where(f => Is(f, "kind", kind) && Is(f, "vali_flag", "1") && (psn == "" || Is(f, "psn_no", psn))).Select(f => { var r = Flat(f); r.Remove("kind"); return (JsonNode)r; }).ToArray());

    JsonNode Depts(Ctx c)
    {
        var rows = c.Rows("deptinfo"); if (rows.Count == 0) rows = c.Rows("data");
        if (rows.Count == 0) throw new Fail("缺少科室信息(deptinfo)");
        foreach (var r in rows)
        {
            var code = r["hosp_dept_codg"]?.ToString() ?? throw new Fail("缺少科室编码(hosp_dept_codg)");
            if (c.Infno == "3402" && !Tab("dept").ContainsKey(code)) throw new Fail("科室不存在：" + code);
            Put("dept", code, Flat(r));
        }
        return null;
    }

    JsonNode SetlList(Ctx c)
    {
        var id = c.S("setl_id");
        if (Tab("setl")[id] == null) throw new Fail("结算信息不存在：" + id);
        var l = new JsonObject { ["setl_list_id"] = Id("QD"), ["stas_type"] = "0", ["input"] = c.In.DeepClone() };
        Put("setllist", id, l);
        return new JsonObject { ["setl_list_id"] = l["setl_list_id"].ToString() };
    }

    JsonNode Upload(Ctx c)
    {
        var n = c.N("in") ?? c.N("ins");
        var bytes = n is JsonArray a ? a.Select(x => (byte)x.GetValue<int>()).ToArray() : n is JsonValue ? Convert.FromBase64String(n.ToString()) : throw new Fail("缺少文件内容(in)");
        var name = c.S("filename") is { Length: > 0 } f ? Path.GetFileName(f) : "upload.txt";
        string text;
        try { using var z = new ZipArchive(new MemoryStream(bytes)); text = new StreamReader(z.Entries[0].Open()).ReadToEnd(); name = z.Entries[0].Name; } catch (InvalidDataException) { text = Encoding.UTF8.GetString(bytes); }
        var no = Id("F");
        Put("file", no, new JsonObject { ["filename"] = name, ["text"] = text, ["size"] = bytes.Length });
        return new JsonObject { ["file_qury_no"] = no, ["filename"] = name, ["dld_endtime"] = Now(1), ["data_cnt"] = text.Split('\n', StringSplitOptions.RemoveEmptyEntries).Length };
    }

    JsonNode Page(Ctx c)
    {
        var list = c.Infno switch { "1312" or "1318" or "1319" => "1301", "1304" => "1302", _ => "" };
        var items = Arr("catalog").Where(i => list == "" ? true : Is(i, "list", list)).Where(i => c.S("med_list_codg") == "" || Is(i, "code", c.S("med_list_codg"))).ToList();
        int num = Math.Max(1, (int)c.D("page_num")), size = c.D("page_size") > 0 ? (int)c.D("page_size") : 100;
        var rows = items.Skip((num - 1) * size).Take(size).Select(i =>
        {
            var m = Tab("match").Select(x => x.Value).FirstOrDefault(x => Is(x, "med_list_codg", i["code"]));
            return (JsonNode)new JsonObject
            {
                ["med_list_codg"] = i["code"]?.ToString(), ["hilist_code"] = i["code"]?.ToString(), ["hilist_name"] = i["name"]?.ToString(), ["reg_name"] = i["name"]?.ToString(), ["drug_genname"] = i["name"]?.ToString(), ["spec"] = i["spec"]?.ToString(),
                ["chrgitm_lv"] = i["lv"]?.ToString(), ["selfpay_prop"] = Dec(i, "selfpay_prop"), ["hilist_pric_uplmt_amt"] = Dec(i, "pric_uplmt"), ["list_type"] = i["list"]?.ToString(), ["med_chrgitm_type"] = i["med_chrgitm_type"]?.ToString(),
                ["fixmedins_code"] = c.Env["fixmedins_code"]?.ToString(), ["medins_list_codg"] = m?["fixmedins_hilist_id"]?.ToString() ?? "", ["medins_list_name"] = m?["fixmedins_hilist_name"]?.ToString() ?? "",
                ["begndate"] = "2021-01-01 00:00:00", ["enddate"] = "2099-12-31 00:00:00", ["vali_flag"] = "1", ["rid"] = i["list"] + i["code"]?.ToString(), ["updt_time"] = Now(), ["crte_time"] = Now(), ["insu_admdvs"] = "660400", ["ver"] = Day().Replace("-", "")
            };
        }).ToArray();
        return new JsonObject { ["data"] = new JsonArray(rows), ["recordCounts"] = items.Count, ["pageNum"] = num, ["pageSize"] = size, ["pages"] = (items.Count + size - 1) / size, ["size"] = rows.Length, ["firstPage"] = true, ["lastPage"] = num * size >= items.Count };
    }

    // 9102 catalog files: tab-separated lines, one more tab at the end (frmDown.read drops the last field); column counts/date columns as the import reads them
    static readonly Dictionary<string, (int cols, int[] dates, int[] ints, int ver, int verName)> Layout = new()
    {
        ["1301"] = (92, new[] { 36, 37, 59, 60, 62, 63, 80, 81 }, new int[0], 82, 83), ["1302"] = (29, new[] { 11, 12, 15, 16 }, new[] { 4 }, 17, 18),
        ["1303"] = (78, new[] { 44, 45, 47, 48, 65, 66, 68, 69 }, new int[0], 70, 71), ["1305"] = (16, new[] { 11, 12 }, new int[0], 14, 15), ["1306"] = (80, new[] { 46, 47, 54, 56, 57, 72, 73 }, new int[0], 69, 70),
        ["1307"] = (24, new[] { 20, 21 }, new int[0], 22, 23), ["1308"] = (24, new[] { 20, 21 }, new int[0], 22, 23), ["1309"] = (16, new[] { 7, 8 }, new int[0], 9, 11),
        ["1314"] = (14, new[] { 10, 11 }, new int[0], 12, 13), ["1315"] = (14, new[] { 10, 11 }, new int[0], 12, 13),
        ["1310"] = (15, new[] { 7, 8 }, new int[0], 9, 12), ["1311"] = (15, new[] { 5, 6 }, new int[0], 7, 10), ["1313"] = (11, new[] { 7, 8 }, new int[0], 9, 10),
    };
    // the name's column where it is not 1/5/11 (1305 医疗服务项目名称, 1309 门慢门特病种名称, 1310/1311/1313 病种/肿瘤名称, 1314/1315 疾病/证候分类名称)
    static readonly Dictionary<string, int> NameCol = new() { ["1305"] = 9, ["1309"] = 14, ["1310"] = 2, ["1311"] = 2, ["1313"] = 2, ["1314"] = 6, ["1315"] = 6 };

    string Catalog(string jybh, string ver)
    {
        var (cols, dates, ints, vc, vn) = Layout.TryGetValue(jybh, out var l) ? l : (20, new[] { 10, 11 }, new int[0], 12, 13);
        // The version asked for never filters the rows: the file holds every seed entry for the
        // list, stamped one above the digits of the given version. For example, ver "20" gives 21
        // and "V21". The real download returns only records newer than the given version.
        var newVer = (long.TryParse(new string(ver.Where(char.IsDigit).ToArray()), out var v) ? v : 0) + 1;
        var sb = new StringBuilder();
        // 1307/1308: the import also reads the diagnosis/operation code (10), its use flag (12) and valid flag (18)
        var extra = jybh == "1307" || jybh == "1308" ? new Dictionary<int, string> { [10] = null, [12] = "1", [18] = "1" } : new();
        foreach (var i in Arr("catalog").Where(i => Is(i, "list", jybh)).DefaultIfEmpty(new JsonObject { ["code"] = jybh + "0001", ["name"] = "目录" + jybh + "示例", ["spec"] = "" }))
        {
            // Catalog rows here are synthetic. Each column that is not the code, name, spec, a
            // date, an integer column, the version pair or a flag holds "list-index", such as
            // "1301-7". A list with no seed entries yields one sample row, whereas the real 9102
            // files carry the published catalog data.
            var f = Enumerable.Range(0, cols).Select(k => extra.TryGetValue(k, out var x) ? x ?? i["code"].ToString() : k == 0 ? i["code"].ToString() : k == 1 || k == 5 || k == 11 && !dates.Contains(11) && k != vn || NameCol.TryGetValue(jybh, out var nc) && k == nc ? i["name"].ToString() : dates.Contains(k) ? "2021-01-01 00:00:00" : ints.Contains(k) ? "2021"
                : k == vc ? newVer.ToString() : k == vn ? $"V{newVer}" : k == 2 ? i["spec"]?.ToString() ?? "" : k == cols - 2 || k == 4 ? "1" : $"{jybh}-{k}").ToArray();
            sb.Append(string.Join('\t', f)).Append("\t\r\n");
        }
        return sb.ToString();
    }

    // settlement sheet: a one-page PDF 1.4 with the stored settlement's lines (Helvetica, ASCII only)
    static byte[] Pdf(JsonObject s)
    {
        // The sheet is a plain one-page text listing in Helvetica, not the official
        // settlement-sheet layout. Each non-ASCII character becomes '?', so Chinese names print as
        // question marks.
        var lines = new[] { "Medical insurance settlement sheet", $"setl_id: {s["setl_id"]}", $"mdtrt_id: {s["mdtrt_id"]}", $"psn_no: {s["psn_no"]}  certno: {s["certno"]}", $"setl_time: {s["setl_time"]}  insutype: {s["insutype"]}  med_type: {s["med_type"]}" }
            .Concat(new[] { "medfee_sumamt", "fulamt_ownpay_amt", "inscp_scp_amt", "hifp_pay", "fund_pay_sumamt", "acct_pay", "psn_cash_pay", "balc" }.Select(k => $"{k}: {Dec(s, k):0.00}"));
        var text = "BT /F1 12 Tf 50 780 Td 16 TL " + string.Join(" ", lines.Select(t => "(" + t.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)") + ") Tj T*")) + " ET";
        var objs = new[] { "<< /Type /Catalog /Pages 2 0 R >>", "<< /Type /Pages /Kids [3 0 R] /Count 1 >>", "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 5 0 R >> >> /Contents 4 0 R >>",
            $"<< /Length {Encoding.ASCII.GetByteCount(text)} >>\nstream\n{text}\nendstream", "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
        var sb = new StringBuilder("%PDF-1.4\n"); var offs = new List<int>();
        for (int i = 0; i < objs.Length; i++) { offs.Add(Encoding.ASCII.GetByteCount(sb.ToString())); sb.Append($"{i + 1} 0 obj\n{objs[i]}\nendobj\n"); }
        var xref = Encoding.ASCII.GetByteCount(sb.ToString());
        sb.Append($"xref\n0 {objs.Length + 1}\n0000000000 65535 f \n").Append(string.Concat(offs.Select(o => $"{o:D10} 00000 n \n"))).Append($"trailer\n<< /Size {objs.Length + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
        return Encoding.ASCII.GetBytes(new string(sb.ToString().Select(ch => ch < 128 ? ch : '?').ToArray()));
    }

    // ---------- helpers ----------
    JsonObject Tab(string name) => (st[name] ??= new JsonObject()).AsObject();
    void Put(string tab, string key, JsonNode v) => Tab(tab)[key] = v;
    IEnumerable<JsonNode> Arr(string name) => seed[name].AsArray();
    string Id(string prefix) { var n = (st["seq"]?.GetValue<long>() ?? 0) + 1; st["seq"] = n; return prefix + DateTime.Now.ToString("yyyyMMdd") + n.ToString("D6"); }
    void Save() { Directory.CreateDirectory(Path.GetDirectoryName(stateFile)); File.WriteAllText(stateFile, st.ToJsonString()); }
    static string Now(int days = 0) => DateTime.Now.AddDays(days).ToString("yyyy-MM-dd HH:mm:ss");
    static string Day() => DateTime.Now.ToString("yyyy-MM-dd");
    static bool Is(JsonNode o, string key, object val) => o?[key] != null && val != null && o[key].ToString() == val.ToString();
    static decimal Dec(JsonNode o, string key) => decimal.TryParse(o?[key]?.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out var d) ? d : 0;
    static JsonObject Tag(JsonObject o, string k, string v) { o[k] = v; return o; }
    static void Merge(JsonObject into, JsonNode from) { foreach (var kv in Flat(from)) into[kv.Key] = kv.Value?.DeepClone(); }
    /// scalar members only (the product's row types hold strings and numbers, never nested objects)
    static JsonObject Flat(JsonNode n) { var r = new JsonObject(); if (n is JsonObject o) foreach (var kv in o) if (kv.Value is JsonValue) r[kv.Key] = kv.Value.DeepClone(); return r; }
}
