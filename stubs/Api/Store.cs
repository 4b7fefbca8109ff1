// Stand-in for the program's web API: the in-memory data (loaded from the seed file at start) and
// the work each route does on it. Program.cs maps the routes onto these methods.
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using GiaNongNghiep.WinClient.Models;

namespace GiaNongNghiep.Api;

/// <summary>An error answered as 400/404 with {"Message": ...}.</summary>
public class ApiError(int code, string message) : Exception(message)
{
    public int Code => code;
}

public static class Json
{
    /// <summary>PascalCase names as the models spell them, as the client (Newtonsoft) sends and reads them.</summary>
    public static JsonSerializerOptions Configure(JsonSerializerOptions o)
    {
        o.PropertyNamingPolicy = null;
        o.PropertyNameCaseInsensitive = true;
        o.NumberHandling = JsonNumberHandling.AllowReadingFromString;
        o.Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping;
        o.ReadCommentHandling = JsonCommentHandling.Skip;
        o.AllowTrailingCommas = true;
        return o;
    }

    public static readonly JsonSerializerOptions Options = Configure(new JsonSerializerOptions());

    /// <summary>Reads an element that is either the value itself or a JSON string holding it.</summary>
    public static T Read<T>(JsonElement e) =>
        e.ValueKind == JsonValueKind.String ? JsonSerializer.Deserialize<T>(e.GetString(), Options) : e.Deserialize<T>(Options);
}

public class Store
{
    // Seed keys are the model names; the properties are plural so the model names stay types here.
    [JsonPropertyName("DmTinh")] public List<DmTinh> Tinhs { get; set; } = new();
    [JsonPropertyName("DmVungTinh")] public List<DmVungTinh> VungTinhs { get; set; } = new();
    [JsonPropertyName("DmKhuVuc")] public List<DmKhuVuc> KhuVucs { get; set; } = new();
    [JsonPropertyName("User")] public List<User> Users { get; set; } = new();
    [JsonPropertyName("DmMatHang")] public List<DmMatHang> MatHangs { get; set; } = new();
    [JsonPropertyName("DmNamGoc")] public List<DmNamGoc> NamGocs { get; set; } = new();
    [JsonPropertyName("DmDiemDieuTra")] public List<DmDiemDieuTra> Diems { get; set; } = new();
    [JsonPropertyName("DmMangLuoi")] public List<DmMangLuoi> MangLuois { get; set; } = new();
    [JsonPropertyName("BangGiaGocMatHang")] public List<BangGiaGocMatHang> GiaGocs { get; set; } = new();
    [JsonPropertyName("QuanLyKyDieuTra")] public List<QuanLyKyDieuTra> Kys { get; set; } = new();
    [JsonPropertyName("PhieuDieuTra")] public List<PhieuDieuTra> Phieus { get; set; } = new();
    [JsonPropertyName("PhieuDieuTraChiTiet")] public List<PhieuDieuTraChiTiet> ChiTiets { get; set; } = new();
    [JsonPropertyName("PhieuDieuTraHistory")] public List<PhieuDieuTraHistory> Histories { get; set; } = new();
    [JsonPropertyName("Giatrisanxuat")] public List<Giatrisanxuat> Gtsxs { get; set; } = new();
    [JsonPropertyName("QuyenSo")] public List<QuyenSo> QuyenSos { get; set; } = new();

    readonly Dictionary<string, string> _tokens = new();
    static readonly string[] CaseNames = { "", "Bình thường", "Gán giá", "Thay thế", "Duyệt thay thế", "Đã thay thế" };
    static readonly string[] RoleNames = { "", "Quản trị", "Giám sát viên Vụ", "Giám sát viên tỉnh", "Giám sát viên khu vực", "Điều tra viên" };

    public static ApiError Bad(string m) => new(400, m);
    public static ApiError NotFound(string m) => new(404, m);
    static DateTime Now => DateTime.Now;
    /// <summary>"00" and "-1" stand for every province.</summary>
    static bool All(string maTinh) => maTinh == "00" || maTinh == "-1";
    static bool Blank(string s) => string.IsNullOrWhiteSpace(s);
    static string Or(string s, string fallback) => Blank(s) ? fallback : s.Trim();

    /// <summary>Loads the seed and fills what the seed leaves out: region rows' names, and the
    /// province, area and enumerator of network rows, forms and items from their point.</summary>
    public static Store Load(string path)
    {
        var s = JsonSerializer.Deserialize<Store>(File.ReadAllText(path), Json.Options);
        foreach (var v in s.VungTinhs)
        {
            v.TenTinh ??= s.TenTinh(v.MaTinh);
            if (v.ID_Tinh == 0) v.ID_Tinh = decimal.Parse(v.MaTinh);
            if (v.ID_CapQL == 0) v.ID_CapQL = 1;
            if (v.TuNgay == default) v.TuNgay = new DateTime(2008, 8, 1);
        }
        foreach (var m in s.MangLuois)
        {
            var d = s.Diem(m.MaDiem);
            m.MaTinh ??= d?.MaTinh; m.MaKhuVuc ??= d?.MaKhuVuc; m.Username ??= d?.Username;
            if (m.LoaiHinh == 0) m.LoaiHinh = d?.LoaiHinh ?? 0;
        }
        foreach (var p in s.Phieus)
        {
            var d = s.Diem(p.MaDiem);
            p.MaTinh ??= d?.MaTinh; p.MaKhuVuc ??= d?.MaKhuVuc; p.Username ??= d?.Username; p.CreatedBy ??= p.Username;
        }
        foreach (var i in s.ChiTiets)
        {
            var d = s.Diem(i.MaDiem);
            i.MaTinh ??= d?.MaTinh; i.MaKhuVuc ??= d?.MaKhuVuc; i.Username ??= d?.Username; i.CreatedBy ??= i.Username;
        }
        return s;
    }

    // ---------- lookups ----------
    string TenTinh(string ma) => Tinhs.FirstOrDefault(t => t.MaTinh == ma)?.TenTinh;
    DmKhuVuc KhuVuc(string ma) => KhuVucs.FirstOrDefault(k => k.MaKhuVuc == ma);
    DmDiemDieuTra Diem(string ma) => Diems.FirstOrDefault(d => d.MaDiem == ma);
    DmMatHang MatHang(string ma) => MatHangs.FirstOrDefault(m => m.MaMatHang == ma);
    User FindUser(string u) => Users.FirstOrDefault(x => string.Equals(x.Username, u, StringComparison.OrdinalIgnoreCase));
    void CheckTinh(string ma)
    {
        if (TenTinh(ma) == null) throw Bad($"Mã tỉnh [{ma}] không tồn tại !");
    }

    // ---------- sign-in ----------
    /// <summary>Answers the token, or null and the error pair.</summary>
    public (object ok, object error) Token(string grant, string username, string password)
    {
        if (grant != "password") return (null, new { error = "unsupported_grant_type", error_description = "Kiểu cấp quyền không được hỗ trợ !" });
        var u = FindUser(username);
        if (u == null || u.Password != password)
            return (null, new { error = "invalid_grant", error_description = "Tên đăng nhập hoặc mật khẩu không đúng !" });
        if (u.Status == 0) return (null, new { error = "invalid_grant", error_description = "Tài khoản đã bị khóa !" });
        var token = Guid.NewGuid().ToString("N");
        _tokens[token] = u.Username;
        return (new { access_token = token, token_type = "bearer", expires_in = 86400, userName = u.Username }, null);
    }

    public string UserOfToken(string token) => token != null && _tokens.TryGetValue(token, out var u) ? u : null;

    // ---------- users ----------
    User UserOut(User u)
    {
        var c = JsonSerializer.Deserialize<User>(JsonSerializer.Serialize(u, Json.Options), Json.Options);
        c.Password = null;
        c.TenTinh = TenTinh(u.MaTinh) ?? (u.MaTinh == "00" ? "Trung ương" : null);
        c.TenTinh_Ma = u.MaTinh + " - " + c.TenTinh;
        c.TenKhuVuc = KhuVuc(u.MaKhuVuc)?.TenKhuVuc;
        c.TenKhuVuc_Ma = c.TenKhuVuc == null ? null : u.MaKhuVuc + " - " + c.TenKhuVuc;
        c.RoleName = u.Role is >= 1 and <= 5 ? RoleNames[u.Role.Value] : null;
        c.User_Name = u.Name;
        return c;
    }

    public User UserByName(string username) =>
        UserOut(FindUser(username) ?? throw NotFound($"Không tìm thấy tài khoản [{username}] !"));

    public List<User> UsersOfTinh(string ma, bool dtvOnly) =>
        Users.Where(u => (All(ma) || u.MaTinh == ma) && (!dtvOnly || u.Role == 5)).OrderBy(u => u.Role).ThenBy(u => u.Username).Select(UserOut).ToList();

    // ---------- catalogues ----------
    public List<DmVungTinh> VungTinhList() => VungTinhs.OrderBy(v => v.STT_Tinh).ToList();

    public List<DmKhuVuc> KhuVucList(string ma) => KhuVucs.Where(k => All(ma) || k.MaTinh == ma).OrderBy(k => k.MaKhuVuc).Select(k =>
    {
        k.TenTinh = TenTinh(k.MaTinh);
        k.TenKhuVuc_Ma = k.MaKhuVuc + " - " + k.TenKhuVuc;
        return k;
    }).ToList();

    public List<DmMatHang> MatHangList() => MatHangs.OrderBy(m => m.MaMatHang).ToList();

    /// <summary>Items whose code has cap characters (5 = the groups). The catalogue has no year, so nam only has to be a number.</summary>
    public List<DmMatHang> MatHangByCap(int cap) => MatHangs.Where(m => m.MaMatHang.Length == cap).OrderBy(m => m.MaMatHang).ToList();

    public List<short> NamGocList() => NamGocs.Select(n => n.NamGoc).Distinct().OrderByDescending(n => n).ToList();

    // ---------- points ----------
    DmDiemDieuTra DiemOut(DmDiemDieuTra d)
    {
        d.DieuTraVien = FindUser(d.Username)?.Name;
        d.TenTinh = TenTinh(d.MaTinh);
        d.TenKhuVuc = KhuVuc(d.MaKhuVuc)?.TenKhuVuc;
        return d;
    }

    public List<DmDiemDieuTra> DiemList(string ma) => Diems.Where(d => All(ma) || d.MaTinh == ma).OrderBy(d => d.MaDiem).Select(DiemOut).ToList();

    /// <summary>Adds each point whose name and address are new in its province; its code is its area
    /// code and the next running number of that area ("0101" + "0003").</summary>
    public List<DmDiemDieuTra> AddDiems(List<DmDiemDieuTra> list, string user)
    {
        if (list == null || list.Count == 0) throw Bad("Không có dữ liệu điểm điều tra !");
        foreach (var d in list)
        {
            if (Blank(d.TenDiem) || Blank(d.DiaChi)) throw Bad("Chưa nhập tên hoặc địa chỉ điểm điều tra !");
            var kv = KhuVuc(d.MaKhuVuc?.Trim());
            if (kv == null || kv.MaTinh != d.MaTinh?.Trim())
                throw Bad($"Mã khu vực [{d.MaKhuVuc}] không thuộc tỉnh [{d.MaTinh}] (điểm {d.TenDiem}) !");
        }
        var added = new List<DmDiemDieuTra>();
        foreach (var d in list)
        {
            d.MaTinh = d.MaTinh.Trim(); d.MaKhuVuc = d.MaKhuVuc.Trim(); d.TenDiem = d.TenDiem.Trim(); d.DiaChi = d.DiaChi.Trim();
            if (Diems.Any(x => x.MaTinh == d.MaTinh && x.TenDiem?.Trim() == d.TenDiem && x.DiaChi?.Trim() == d.DiaChi)) continue;
            int next = Diems.Where(x => x.MaDiem.Length == 8 && x.MaDiem.StartsWith(d.MaKhuVuc))
                .Select(x => int.TryParse(x.MaDiem[4..], out var n) ? n : 0).DefaultIfEmpty(0).Max() + 1;
            d.MaDiem = d.MaKhuVuc + next.ToString("D4");
            d.Status ??= 1;
            d.TT ??= next;
            d.CreatedBy = Or(d.CreatedBy, user);
            d.CreatedDate = Now;
            Diems.Add(d);
            added.Add(DiemOut(d));
        }
        return added;
    }

    // ---------- network ----------
    DmMangLuoi MangLuoiOut(DmMangLuoi m)
    {
        var d = Diem(m.MaDiem);
        m.TenDiem = d?.TenDiem; m.DiaChi = d?.DiaChi; m.DienThoai = d?.DienThoai; m.MaXa = d?.MaXa;
        m.DonViTinh = MatHang(m.MaMatHang)?.DonViTinh;
        m.DieuTraVien = FindUser(m.Username)?.Name;
        m.TenTinh = TenTinh(m.MaTinh);
        m.TenKhuVuc = KhuVuc(m.MaKhuVuc)?.TenKhuVuc;
        return m;
    }

    public List<DmMangLuoi> MangLuoiList(string ma) =>
        MangLuois.Where(m => All(ma) || m.MaTinh == ma).OrderBy(m => m.MaDiem).ThenBy(m => m.MaMatHang).Select(MangLuoiOut).ToList();

    bool InMangLuoi(string maDiem, string maMatHang) => MangLuois.Any(m => m.MaDiem == maDiem && m.MaMatHang == maMatHang);

    /// <summary>Adds the rows; a row without a point, with an unknown point or item, or already in
    /// the network refuses the whole list.</summary>
    public List<DmMangLuoi> AddMangLuois(List<DmMangLuoi> list, string user)
    {
        if (list == null || list.Count == 0) throw Bad("Không có dữ liệu mạng lưới !");
        var seen = new HashSet<(string, string)>();
        for (int i = 0; i < list.Count; i++)
        {
            var r = list[i];
            r.MaDiem = r.MaDiem?.Trim(); r.MaMatHang = r.MaMatHang?.Trim();
            if (Blank(r.MaDiem)) throw Bad($"Dòng {i + 1} (sản phẩm [{r.MaMatHang}]): chưa có mã điểm điều tra !");
            if (Diem(r.MaDiem) == null) throw Bad($"Dòng {i + 1}: mã điểm [{r.MaDiem}] không tồn tại !");
            if (MatHang(r.MaMatHang) == null) throw Bad($"Dòng {i + 1}: mã sản phẩm [{r.MaMatHang}] không có trong danh mục !");
            if (InMangLuoi(r.MaDiem, r.MaMatHang) || !seen.Add((r.MaDiem, r.MaMatHang)))
                throw Bad($"Sản phẩm [{r.MaMatHang}] đã có trong mạng lưới của điểm [{r.MaDiem}] !");
        }
        var rows = list.Select(r => NewRow(r, user)).ToList();
        MangLuois.AddRange(rows);
        return rows.Select(MangLuoiOut).ToList();
    }

    DmMangLuoi NewRow(DmMangLuoi r, string user)
    {
        var d = Diem(r.MaDiem);
        return new DmMangLuoi
        {
            MaDiem = r.MaDiem, MaMatHang = r.MaMatHang, TenMatHang = Or(r.TenMatHang, MatHang(r.MaMatHang).TenMatHang),
            GiaKyTruoc = r.GiaKyTruoc, Username = Or(r.Username, d.Username), Status = r.Status ?? 1,
            MaTinh = d.MaTinh, MaKhuVuc = Or(r.MaKhuVuc, d.MaKhuVuc), LoaiHinh = d.LoaiHinh ?? 0,
            CreatedBy = Or(r.CreatedBy, user), CreatedDate = Now,
        };
    }

    /// <summary>Action 1 adds a row (area and enumerator from its point), 2 deletes one, 3 renames
    /// its item; a row that does not fit refuses the whole list.</summary>
    public List<DmMangLuoi> UpdateMangLuois(List<DmMangLuoi> list, string user)
    {
        if (list == null || list.Count == 0) throw Bad("Không có dữ liệu cập nhật mạng lưới !");
        var keys = MangLuois.Select(m => (m.MaDiem, m.MaMatHang)).ToHashSet();
        for (int i = 0; i < list.Count; i++)
        {
            var r = list[i];
            r.MaDiem = r.MaDiem?.Trim(); r.MaMatHang = r.MaMatHang?.Trim();
            var k = (r.MaDiem, r.MaMatHang);
            string row = $"Dòng {i + 1} (điểm [{r.MaDiem}], sản phẩm [{r.MaMatHang}])";
            var d = Diem(r.MaDiem);
            if (d == null || (!Blank(r.MaTinh) && d.MaTinh != r.MaTinh.Trim())) throw Bad($"{row}: mã điểm không tồn tại trong tỉnh !");
            switch (r.Action)
            {
                case 1:
                    if (MatHang(r.MaMatHang) == null) throw Bad($"{row}: mã sản phẩm không có trong danh mục !");
                    if (!keys.Add(k)) throw Bad($"{row}: sản phẩm đã có trong mạng lưới !");
                    break;
                case 2:
                    if (!keys.Remove(k)) throw Bad($"{row}: sản phẩm không có trong mạng lưới !");
                    break;
                case 3:
                    if (!keys.Contains(k)) throw Bad($"{row}: sản phẩm không có trong mạng lưới !");
                    if (Blank(r.TenMatHang)) throw Bad($"{row}: chưa nhập tên sản phẩm !");
                    break;
                default:
                    throw Bad($"{row}: hành động [{r.Action}] không hợp lệ (1 thêm, 2 xóa, 3 sửa) !");
            }
        }
        foreach (var r in list)
        {
            if (r.Action == 1) MangLuois.Add(NewRow(new DmMangLuoi { MaDiem = r.MaDiem, MaMatHang = r.MaMatHang, TenMatHang = r.TenMatHang, Status = r.Status, CreatedBy = r.CreatedBy }, user));
            else if (r.Action == 2) MangLuois.RemoveAll(m => m.MaDiem == r.MaDiem && m.MaMatHang == r.MaMatHang);
            else
            {
                var m = MangLuois.First(m => m.MaDiem == r.MaDiem && m.MaMatHang == r.MaMatHang);
                m.TenMatHang = r.TenMatHang.Trim();
                m.ModifiedBy = Or(r.ModifiedBy, user);
                m.ModifiedDate = Now;
            }
        }
        return MangLuoiList(Diem(list[0].MaDiem).MaTinh);
    }

    // ---------- survey months ----------
    IEnumerable<PhieuDieuTraChiTiet> Items(PhieuDieuTra p) => ChiTiets.Where(i => i.Nam == p.Nam && i.Ky == p.Ky && i.MaDiem == p.MaDiem);

    QuanLyKyDieuTra KyOut(QuanLyKyDieuTra k)
    {
        var ph = Phieus.Where(p => p.Nam == k.Nam && p.Ky == k.Ky && p.MaTinh == k.MaTinh).ToList();
        k.TenTinh = TenTinh(k.MaTinh);
        k.TongSoPhieu = ph.Count;
        k.TongSoPhieuDaDieuTra = ph.Count(p => Items(p).All(i => i.Case != null));
        k.DaXoa = ph.Count(p => p.Status == 0);
        k.ChuaDuyet = ph.Count(p => p.Status == 1);
        k.DuyetKhongDat = ph.Count(p => p.Status == 2);
        k.DuyetDat = ph.Count(p => p.Status == 3);
        return k;
    }

    public List<QuanLyKyDieuTra> KyList(int nam, int ky, string ma) =>
        Kys.Where(k => k.Nam == nam && k.Ky == ky && (All(ma) || k.MaTinh == ma)).OrderBy(k => k.MaTinh).Select(KyOut).ToList();

    /// <summary>That month of the province, or its latest month for 0/0; null when there is none.</summary>
    public QuanLyKyDieuTra KyStatus(int nam, int ky, string ma)
    {
        var l = Kys.Where(k => k.MaTinh == ma);
        var r = nam == 0 && ky == 0 ? l.OrderByDescending(k => k.Nam * 100 + k.Ky).FirstOrDefault() : l.FirstOrDefault(k => k.Nam == nam && k.Ky == ky);
        return r == null ? null : KyOut(r);
    }

    void CheckKy(QuanLyKyDieuTra k)
    {
        CheckTinh(k.MaTinh);
    }

    /// <summary>Opens new months at Status 1 with their forms; a month that exists refuses the whole list.</summary>
    public List<QuanLyKyDieuTra> OpenKys(List<QuanLyKyDieuTra> list, string user)
    {
        if (list == null || list.Count == 0) throw Bad("Không có dữ liệu tháng điều tra !");
        foreach (var k in list)
        {
            CheckKy(k);
            if (Kys.Any(x => x.Nam == k.Nam && x.Ky == k.Ky && x.MaTinh == k.MaTinh))
                throw Bad($"Tháng {k.Ky} năm {k.Nam} của {TenTinh(k.MaTinh)} đã được mở !");
        }
        return list.DistinctBy(k => (k.Nam, k.Ky, k.MaTinh)).Select(k => Open(k, user)).ToList();
    }

    /// <summary>Puts the months back to Status 1, opening those that don't exist.</summary>
    public List<QuanLyKyDieuTra> ReopenKys(List<QuanLyKyDieuTra> list, string user)
    {
        if (list == null || list.Count == 0) throw Bad("Không có dữ liệu tháng điều tra !");
        foreach (var k in list) CheckKy(k);
        return list.DistinctBy(k => (k.Nam, k.Ky, k.MaTinh)).Select(k =>
        {
            var x = Kys.FirstOrDefault(x => x.Nam == k.Nam && x.Ky == k.Ky && x.MaTinh == k.MaTinh);
            if (x == null) return Open(k, user);
            x.Status = 1; x.ModifiedBy = Or(k.CreatedBy, user); x.ModifiedDate = Now;
            return KyOut(x);
        }).ToList();
    }

    /// <summary>A new month and its forms: one per active point with network rows, one item per row,
    /// GiaKyTruoc from the month before (else from the network row).</summary>
    QuanLyKyDieuTra Open(QuanLyKyDieuTra k, string user)
    {
        string by = Or(k.CreatedBy, user);
        var ky = new QuanLyKyDieuTra
        {
            Nam = k.Nam, Ky = k.Ky, MaTinh = k.MaTinh, Status = 1, CreatedBy = by, CreatedDate = Now,
            NgayBatDau = new DateTime(k.Nam, k.Ky, 1), NgayKetThuc = new DateTime(k.Nam, k.Ky, 1).AddMonths(1).AddDays(-1),
        };
        Kys.Add(ky);
        int pn = k.Ky == 1 ? k.Nam - 1 : k.Nam, pk = k.Ky == 1 ? 12 : k.Ky - 1;
        foreach (var d in Diems.Where(d => d.MaTinh == k.MaTinh && d.Status == 1).OrderBy(d => d.MaDiem))
        {
            var rows = MangLuois.Where(m => m.MaDiem == d.MaDiem && m.Status != 0).OrderBy(m => m.MaMatHang).ToList();
            if (rows.Count == 0 || Phieus.Any(p => p.Nam == k.Nam && p.Ky == k.Ky && p.MaDiem == d.MaDiem)) continue;
            Phieus.Add(new PhieuDieuTra
            {
                Nam = k.Nam, Ky = k.Ky, MaDiem = d.MaDiem, Username = d.Username, Status = 1, MaTinh = d.MaTinh,
                MaKhuVuc = d.MaKhuVuc, KinhDo = d.KinhDo, ViDo = d.ViDo, CreatedBy = by, CreatedDate = Now,
            });
            foreach (var m in rows)
            {
                var prev = ChiTiets.FirstOrDefault(i => i.Nam == pn && i.Ky == pk && i.MaDiem == m.MaDiem && i.MaMatHang == m.MaMatHang);
                ChiTiets.Add(new PhieuDieuTraChiTiet
                {
                    Nam = k.Nam, Ky = k.Ky, MaDiem = m.MaDiem, MaMatHang = m.MaMatHang, GiaKyTruoc = prev?.GiaKyNay ?? m.GiaKyTruoc,
                    Username = Or(m.Username, d.Username), MaTinh = d.MaTinh, MaKhuVuc = d.MaKhuVuc, CreatedBy = by, CreatedDate = Now,
                });
            }
        }
        return KyOut(ky);
    }

    /// <summary>Sets Status of that month, of every province's for MaTinh "00".</summary>
    public List<QuanLyKyDieuTra> UpdateKy(QuanLyKyDieuTra k, string user)
    {
        if (k == null) throw Bad("Không có dữ liệu tháng điều tra !");
        var l = Kys.Where(x => x.Nam == k.Nam && x.Ky == k.Ky && (k.MaTinh == "00" || x.MaTinh == k.MaTinh)).ToList();
        if (l.Count == 0) throw NotFound($"Không tìm thấy tháng {k.Ky} năm {k.Nam}" + (k.MaTinh == "00" ? "" : $" của tỉnh [{k.MaTinh}]") + " !");
        foreach (var x in l) { x.Status = k.Status; x.ModifiedBy = Or(k.ModifiedBy, user); x.ModifiedDate = Now; }
        return l.Select(KyOut).ToList();
    }

    // ---------- forms and items ----------
    PhieuDieuTra PhieuOut(PhieuDieuTra p)
    {
        var d = Diem(p.MaDiem);
        p.TenDiem = d?.TenDiem; p.DiaChi = d?.DiaChi; p.MaXa = d?.MaXa;
        p.TenTinh = TenTinh(p.MaTinh);
        p.TenKhuVuc = KhuVuc(p.MaKhuVuc)?.TenKhuVuc;
        var it = Items(p).ToList();
        p.BinhThuong = it.Count(i => i.Case == 1);
        p.GanGia = it.Count(i => i.Case == 2);
        p.ThayThe = it.Count(i => i.Case >= 3 && i.Case <= 5);
        return p;
    }

    public List<PhieuDieuTra> PhieuList(int nam, int ky, string ma) =>
        Phieus.Where(p => p.Nam == nam && p.Ky == ky && (All(ma) || p.MaTinh == ma)).OrderBy(p => p.MaDiem).Select(PhieuOut).ToList();

    PhieuDieuTraChiTiet ItemOut(PhieuDieuTraChiTiet i)
    {
        var m = MatHang(i.MaMatHang);
        var d = Diem(i.MaDiem);
        i.TenMatHang = m?.TenMatHang; i.DonViTinh = m?.DonViTinh;
        i.TenDiem = d?.TenDiem; i.DiaChi = d?.DiaChi;
        i.MaTinh ??= d?.MaTinh;
        i.TenKhuVuc = KhuVuc(i.MaKhuVuc)?.TenKhuVuc;
        return i;
    }

    /// <summary>Items of a month kept by where, of one case (0 = every case).</summary>
    public List<PhieuDieuTraChiTiet> ItemList(int nam, int ky, Func<PhieuDieuTraChiTiet, bool> where, int cs = 0) =>
        ChiTiets.Where(i => i.Nam == nam && i.Ky == ky && where(i) && (cs == 0 || i.Case == cs))
            .OrderBy(i => i.MaDiem).ThenBy(i => i.MaMatHang).Select(ItemOut).ToList();

    public List<PhieuDieuTraChiTiet> ItemsByTinh(int nam, int ky, string ma, int cs) => ItemList(nam, ky, i => All(ma) || i.MaTinh == ma, cs);

    PhieuDieuTraChiTiet FindItem(int nam, int ky, string maDiem, string maMatHang) =>
        ChiTiets.FirstOrDefault(i => i.Nam == nam && i.Ky == ky && i.MaDiem == maDiem && i.MaMatHang == maMatHang)
        ?? throw NotFound($"Không tìm thấy sản phẩm [{maMatHang}] của điểm [{maDiem}] tháng {ky}/{nam} !");

    public PhieuDieuTraChiTiet ItemDetail(int nam, int ky, string maDiem, string maMatHang) => ItemOut(FindItem(nam, ky, maDiem, maMatHang));

    /// <summary>Body: the item, then a PhieuDieuTraHistory (each may be a JSON string holding it).</summary>
    public PhieuDieuTraChiTiet SaveItem(JsonElement body, string user)
    {
        if (body.ValueKind != JsonValueKind.Array || body.GetArrayLength() == 0) throw Bad("Dữ liệu sửa giá không hợp lệ !");
        var x = Json.Read<PhieuDieuTraChiTiet>(body[0]) ?? throw Bad("Dữ liệu sửa giá không hợp lệ !");
        var h = body.GetArrayLength() > 1 ? Json.Read<PhieuDieuTraHistory>(body[1]) : null;
        var s = FindItem(x.Nam, x.Ky, x.MaDiem, x.MaMatHang);
        s.Case = x.Case; s.GiaKyNay = x.GiaKyNay; s.GhiChu = x.GhiChu;
        s.MaMatHangTT = x.MaMatHangTT; s.MatHangTT = x.MatHangTT; s.GiaTT = x.GiaTT;
        s.ModifiedBy = Or(x.ModifiedBy, user); s.ModifiedDate = Now;
        if (h != null)
        {
            h.ID = Histories.Count == 0 ? 1 : Histories.Max(y => y.ID) + 1;
            h.Nam ??= s.Nam; h.Ky ??= s.Ky; h.MaDiem ??= s.MaDiem; h.MaMatHang ??= s.MaMatHang;
            h.CreatedBy = Or(h.CreatedBy, user); h.CreatedDate = Now;
            h.TenDiem = Diem(s.MaDiem)?.TenDiem; h.TenMatHang = MatHang(s.MaMatHang)?.TenMatHang;
            Histories.Add(h);
        }
        return ItemOut(s);
    }

    public List<PhieuDieuTraHistory> HistoryList(int nam, int ky, string maDiem) =>
        Histories.Where(h => h.Nam == nam && h.Ky == ky && h.MaDiem == maDiem).OrderBy(h => h.ID).ToList();

    /// <summary>Each item of that case without GiaKyNay gets GiaKyNay = GiaKyTruoc.</summary>
    public List<PhieuDieuTraChiTiet> GanGia(int nam, int ky, string ma, int cs, string user)
    {
        var l = ItemsByTinh(nam, ky, ma, cs);
        foreach (var i in l.Where(i => i.GiaKyNay == null && i.GiaKyTruoc != null))
        {
            i.GiaKyNay = i.GiaKyTruoc; i.ModifiedBy = user; i.ModifiedDate = Now;
        }
        return l;
    }

    /// <summary>Moves each listed item from case 'from' to case 'to' (after change), all or none;
    /// answers the province's items still in case 'from'.</summary>
    public List<PhieuDieuTraChiTiet> MoveCase(List<PhieuDieuTraChiTiet> list, int from, int to, string none, Action<PhieuDieuTraChiTiet, PhieuDieuTraChiTiet> change)
    {
        if (list == null || list.Count == 0) throw Bad(none);
        var found = list.Select(x => (x, s: FindItem(x.Nam, x.Ky, x.MaDiem, x.MaMatHang))).ToList();
        foreach (var (x, s) in found)
            if (s.Case != from) throw Bad($"Sản phẩm [{s.MaMatHang}] của điểm [{s.MaDiem}] không ở trường hợp [{CaseNames[from]}] !");
        foreach (var (x, s) in found) { s.Case = (byte)to; change(x, s); }
        var f = found[0].s;
        return ItemsByTinh(f.Nam, f.Ky, f.MaTinh, from);
    }

    // ---------- price comparison ----------
    /// <summary>A Bieu13 row per item and per 5-character group with prices in that month:
    /// csGia1 against the base price, csGia2 against the comparison month; a group averages its items.</summary>
    public List<Bieu13> SoSanhGia(string ma, int nam, int ky, int namSS, int kySS)
    {
        CheckTinh(ma);
        double? Avg(int n, int k, string mh)
        {
            var v = ChiTiets.Where(i => i.Nam == n && i.Ky == k && i.MaTinh == ma && i.MaMatHang == mh && i.GiaKyNay != null && i.Status != 0)
                .Select(i => (double)i.GiaKyNay.Value).ToList();
            return v.Count > 0 ? v.Average() : null;
        }
        double? Pct(double? a, double? b) => a != null && b > 0 ? Math.Round(a.Value / b.Value * 100, 2) : null;
        double? Mean(IEnumerable<double?> v) { var l = v.Where(x => x != null).ToList(); return l.Count > 0 ? Math.Round(l.Average().Value, 2) : null; }
        Bieu13 Row(string code)
        {
            var m = MatHang(code);
            return new Bieu13 { MaMatHang = code, TenMatHang = m?.TenMatHang, MaVCPA = m?.MaVCPA, DonViTinh = m?.DonViTinh };
        }

        var items = ChiTiets.Where(i => i.Nam == nam && i.Ky == ky && i.MaTinh == ma && i.GiaKyNay != null && i.Status != 0)
            .Select(i => i.MaMatHang).Distinct().Select(code =>
            {
                var r = Row(code);
                r.GiaBQ = Avg(nam, ky, code);
                var goc = GiaGocs.Where(g => g.MaTinh == ma && g.MaMatHang == code && g.GiaGoc > 0 && g.Nam * 100 + g.Ky <= nam * 100 + ky)
                    .OrderByDescending(g => g.Nam * 100 + g.Ky).FirstOrDefault()?.GiaGoc;
                r.csGia1 = Pct(r.GiaBQ, goc);
                r.csGia2 = Pct(r.GiaBQ, Avg(namSS, kySS, code));
                r.GiaBQ = Math.Round(r.GiaBQ.Value, 2);
                return r;
            }).ToList();
        var result = new List<Bieu13>();
        foreach (var g in items.GroupBy(r => r.MaMatHang[..Math.Min(5, r.MaMatHang.Length)]).OrderBy(g => g.Key))
        {
            var gr = Row(g.Key);
            gr.csGia1 = Mean(g.Select(r => r.csGia1));
            gr.csGia2 = Mean(g.Select(r => r.csGia2));
            result.Add(gr);
            result.AddRange(g.OrderBy(r => r.MaMatHang));
        }
        return result;
    }

    // ---------- production values and weights ----------
    public List<Giatrisanxuat> GtsxList(int nam) =>
        Gtsxs.Where(g => g.Nam == nam).OrderBy(g => g.MaMatHang).ThenBy(g => g.ID_Vung).ThenBy(g => g.MaTinh).ToList();

    /// <summary>Replaces the rows of each year the list holds.</summary>
    public object GtsxSave(List<Giatrisanxuat> list)
    {
        if (list == null || list.Count == 0) throw Bad("Không có dữ liệu giá trị sản xuất !");
        foreach (var g in list)
        {
            g.MaMatHang = g.MaMatHang.Trim();
        }
        var years = list.Select(g => g.Nam).ToHashSet();
        Gtsxs.RemoveAll(g => years.Contains(g.Nam));
        Gtsxs.AddRange(list);
        return new { Message = $"Đã lưu {list.Count} giá trị sản xuất !" };
    }

    public object GtsxDelete(int nam)
    {
        int n = Gtsxs.RemoveAll(g => g.Nam == nam);
        if (n == 0) throw NotFound($"Không có dữ liệu giá trị sản xuất năm {nam} !");
        return new { Message = $"Đã xóa {n} giá trị sản xuất năm {nam} !" };
    }

    /// <summary>The year's weights: qsDoc = share of its region/province total, qsNgang = share of
    /// the item's national value.</summary>
    public List<QuyenSo> TinhQuyenSo(int nam)
    {
        var l = Gtsxs.Where(g => g.Nam == nam).ToList();
        if (l.Count == 0) throw NotFound($"Không có dữ liệu giá trị sản xuất năm {nam} !");
        QuyenSos.RemoveAll(q => q.Nam == nam);
        foreach (var g in l)
        {
            double doc = l.Where(x => x.ID_Vung == g.ID_Vung && x.MaTinh == g.MaTinh).Sum(x => x.Giatrisx);
            double nat = l.Where(x => x.MaMatHang == g.MaMatHang && x.ID_Vung == 0).Sum(x => x.Giatrisx);
            QuyenSos.Add(new QuyenSo
            {
                Nam = g.Nam, ID_Vung = g.ID_Vung, MaTinh = g.MaTinh, MaMatHang = g.MaMatHang, GiaTri = g.Giatrisx,
                qsDoc = doc > 0 ? g.Giatrisx / doc : 0, qsNgang = nat > 0 ? g.Giatrisx / nat : 0,
            });
        }
        return QuyenSos.Where(q => q.Nam == nam).OrderBy(q => q.MaMatHang).ThenBy(q => q.ID_Vung).ThenBy(q => q.MaTinh).ToList();
    }
}
