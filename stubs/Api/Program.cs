// Stand-in for the program's web API (the server GiaNongNghiep.WinClient talks to): an ASP.NET Core
// minimal API over in-memory data loaded from seed.json at start.
// Start: dotnet run --project stubs/Api -- --urls http://127.0.0.1:5080
// Routes live under /api/ (the client's ApiUrl ends in /api/); all but POST api/Token need
// "Authorization: Bearer <token>". Errors answer 400/404 with {"Message": "..."}.
using System.Text.Json;
using System.Text.RegularExpressions;
using GiaNongNghiep.Api;
using GiaNongNghiep.WinClient.Models;

var builder = WebApplication.CreateBuilder(args);
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
builder.Services.ConfigureHttpJsonOptions(o => Json.Configure(o.SerializerOptions));
var app = builder.Build();

var S = Store.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));
var gate = new SemaphoreSlim(1);

static Task WriteJson(HttpContext c, int code, object body)
{
    c.Response.StatusCode = code;
    return c.Response.WriteAsJsonAsync(body, Json.Options);
}

// One request at a time (the data is plain lists); the sign-in check; errors as {"Message"}.
app.Use(async (ctx, next) =>
{
    await gate.WaitAsync();
    try
    {
        var path = (ctx.Request.Path.Value ?? "").TrimEnd('/');
        if (path.StartsWith("/api/", StringComparison.OrdinalIgnoreCase) && !path.Equals("/api/Token", StringComparison.OrdinalIgnoreCase))
        {
            var auth = ctx.Request.Headers.Authorization.ToString();
            var user = auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? S.UserOfToken(auth[7..].Trim()) : null;
            if (user == null)
            {
                await WriteJson(ctx, 401, new { Message = "Chưa đăng nhập hoặc phiên đăng nhập đã hết hạn !" });
                return;
            }
            ctx.Items["user"] = user;
        }
        await next();
    }
    catch (ApiError e) { await WriteJson(ctx, e.Code, new { e.Message }); }
    catch (Exception e) when (e is JsonException or BadHttpRequestException)
    {
        await WriteJson(ctx, 400, new { Message = "Dữ liệu gửi lên không hợp lệ: " + e.Message });
    }
    finally { gate.Release(); }
});

static string U(HttpRequest r) => (string)r.HttpContext.Items["user"];
static int N(string s) => int.TryParse(s, out var v) ? v : throw Store.Bad($"Giá trị [{s}] không phải là số !");
// A body that is the value itself or a JSON string holding it (PhieuDieuTra/DuyetThayThe sends the latter).
static async Task<T> Body<T>(HttpRequest r) => Json.Read<T>(await JsonSerializer.DeserializeAsync<JsonElement>(r.Body, Json.Options));

var api = app.MapGroup("/api");

api.MapPost("Token", async (HttpRequest r) =>
{
    if (!r.HasFormContentType)
        return Results.Json(new { error = "invalid_request", error_description = "Yêu cầu đăng nhập không hợp lệ !" }, statusCode: 400);
    var f = await r.ReadFormAsync();
    var (ok, error) = S.Token(f["grant_type"], f["username"], f["password"]);
    return ok != null ? Results.Json(ok) : Results.Json(error, statusCode: 400);
});

api.MapGet("User/GetByUsername/{username}", (string username) => S.UserByName(username));
api.MapGet("User/GetListByTinh/{maTinh}", (string maTinh) => S.UsersOfTinh(maTinh, false));
api.MapGet("User/GetListDtvByTinh/{maTinh}", (string maTinh) => S.UsersOfTinh(maTinh, true));

api.MapGet("DmTinh", () => S.Tinhs.OrderBy(t => t.MaTinh).ToList());
api.MapGet("DmVungTinh", () => S.VungTinhList());
api.MapGet("DmKhuVuc/GetListByTinh/{maTinh}", (string maTinh) => S.KhuVucList(maTinh));
api.MapGet("DmMatHang", () => S.MatHangList());
api.MapGet("DmMatHangByCapGetList/{cap}/{nam}", (string cap, string nam) => { N(nam); return S.MatHangByCap(N(cap)); });
api.MapGet("DmNamGoc/Namgoc_GetList", () => S.NamGocList());

api.MapGet("DmDiemDieuTra/GetListByTinh/{maTinh}", (string maTinh) => S.DiemList(maTinh));
api.MapPost("DmDiemDieuTra/PostByList", async (HttpRequest r) => S.AddDiems(await Body<List<DmDiemDieuTra>>(r), U(r)));
api.MapGet("DmMangLuoi/GetListByTinh/{maTinh}", (string maTinh) => S.MangLuoiList(maTinh));
api.MapPost("DmMangLuoi/PostByList", async (HttpRequest r) => S.AddMangLuois(await Body<List<DmMangLuoi>>(r), U(r)));
api.MapPost("DmMangLuoi/Update", async (HttpRequest r) => S.UpdateMangLuois(await Body<List<DmMangLuoi>>(r), U(r)));

api.MapGet("QuanLyKyDieuTra/GetListByNKT/{nam}/{ky}/{maTinh}", (string nam, string ky, string maTinh) => S.KyList(N(nam), N(ky), maTinh));
api.MapGet("QuanLyKyDieuTra/GetStatusKyDieuTra/{nam}/{ky}/{maTinh}", (HttpResponse res, string nam, string ky, string maTinh) =>
{
    var k = S.KyStatus(N(nam), N(ky), maTinh);
    if (k != null) return Results.Json(k);
    res.ContentLength = 0; // no such month: an empty body, which the client reads as null
    return Results.Content("", "application/json");
});
api.MapPost("QuanLyKyDieuTra/PostByList", async (HttpRequest r) => S.OpenKys(await Body<List<QuanLyKyDieuTra>>(r), U(r)));
api.MapPost("QuanLyKyDieuTra/MoKyDieuTra", async (HttpRequest r) => S.ReopenKys(await Body<List<QuanLyKyDieuTra>>(r), U(r)));
api.MapPut("QuanLyKyDieuTra/UpdateKyDieuTra", async (HttpRequest r) => S.UpdateKy(await Body<QuanLyKyDieuTra>(r), U(r)));

api.MapGet("PhieuDieuTra/GetListByTinh/{nam}/{ky}/{maTinh}", (string nam, string ky, string maTinh) => S.PhieuList(N(nam), N(ky), maTinh));
api.MapGet("PhieuDieuTraChiTiet/GetListByPhieu/{nam}/{ky}/{maDiem}", (string nam, string ky, string maDiem) =>
    S.ItemList(N(nam), N(ky), i => i.MaDiem == maDiem));
api.MapGet("PhieuDieuTraChiTiet/GetDetail/{nam}/{ky}/{maDiem}/{maMatHang}", (string nam, string ky, string maDiem, string maMatHang) =>
    S.ItemDetail(N(nam), N(ky), maDiem, maMatHang));
api.MapGet("PhieuDieuTraChiTiet/GetListByTinh/{nam}/{ky}/{maTinh}/{cs}", (string nam, string ky, string maTinh, string cs) =>
    S.ItemsByTinh(N(nam), N(ky), maTinh, N(cs)));
api.MapGet("PhieuDieuTraChiTiet/GetListByKhuVuc/{nam}/{ky}/{maKhuVuc}/{cs}", (string nam, string ky, string maKhuVuc, string cs) =>
    S.ItemList(N(nam), N(ky), i => i.MaKhuVuc == maKhuVuc, N(cs)));
api.MapPut("PhieuDieuTraChiTiet", async (HttpRequest r) => S.SaveItem(await Body<JsonElement>(r), U(r)));
// Not called by the client: lets tests see the history entries a price change keeps.
api.MapGet("PhieuDieuTraHistory/GetListByPhieu/{nam}/{ky}/{maDiem}", (string nam, string ky, string maDiem) => S.HistoryList(N(nam), N(ky), maDiem));

api.MapGet("PhieuDieuTra/GanGia/{nam}/{ky}/{maTinh}/{cs}", (HttpRequest r, string nam, string ky, string maTinh, string cs) =>
    S.GanGia(N(nam), N(ky), maTinh, N(cs), U(r)));
api.MapPost("PhieuDieuTra/DuyetThayThe", async (HttpRequest r) =>
{
    var user = U(r);
    return S.MoveCase(await Body<List<PhieuDieuTraChiTiet>>(r), 3, 4, "Chưa chọn sản phẩm duyệt thay thế !", (x, s) =>
    {
        s.ApprovedBy = string.IsNullOrWhiteSpace(x.ApprovedBy) ? user : x.ApprovedBy;
        s.ApprovedDate = DateTime.Now;
    });
});
api.MapPost("PhieuDieuTra/ThayThe", async (HttpRequest r) =>
    S.MoveCase(await Body<List<PhieuDieuTraChiTiet>>(r), 4, 5, "Chưa chọn sản phẩm thay thế !", (x, s) =>
    {
        s.MaMatHangDaTT = s.MaMatHangTT; s.GiaKyTruocDaTT = s.GiaTT;
    }));
api.MapPost("PhieuDieuTra/HuyThayThe", async (HttpRequest r) =>
    S.MoveCase(await Body<List<PhieuDieuTraChiTiet>>(r), 5, 4, "Chưa chọn sản phẩm hủy thay thế !", (x, s) =>
    {
        s.MaMatHangDaTT = null; s.GiaKyTruocDaTT = null;
    }));

api.MapGet("BieuBC/SoSanhGia/{maTinh}/{nam}/{ky}/{namSS}/{kySS}", (string maTinh, string nam, string ky, string namSS, string kySS) =>
    S.SoSanhGia(maTinh, N(nam), N(ky), N(namSS), N(kySS)));

api.MapGet("QuyenSo/GiatrisanxuatGetList/{nam}", (string nam) => S.GtsxList(N(nam)));
api.MapPost("QuyenSo/GiatrisanxuatPostByList", async (HttpRequest r) => S.GtsxSave(await Body<List<Giatrisanxuat>>(r)));
api.MapDelete("QuyenSo/GiatrisanxuatDelete/{nam}", (string nam) => S.GtsxDelete(N(nam)));
api.MapGet("QuyenSo/TinhQuyensoTuGO/{nam}", (string nam) => S.TinhQuyenSo(N(nam)));

// Any other api/ path: 404 with a message.
api.Map("{**rest}", (string rest) => Results.Json(new { Message = $"Không có chức năng [{rest}] !" }, statusCode: 404));

// Product photos, outside api/: a blank placeholder for a couple of seeded items.
app.MapGet("/product_images/{file}", (string file) =>
{
    var path = Path.Combine(AppContext.BaseDirectory, "product_images", file);
    return Regex.IsMatch(file, @"^[\w-]+\.jpg$") && File.Exists(path)
        ? Results.File(path, "image/jpeg")
        : Results.Json(new { Message = $"Không có ảnh sản phẩm [{file}] !" }, statusCode: 404);
});

app.Run();
