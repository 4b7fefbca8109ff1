using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using GiaNongNghiep.WinClient.Models;

namespace GiaNongNghiep.WinClient.Globals.CacheData
{
    /// <summary>
    /// Lists every screen reads, loaded once after sign-in.
    /// </summary>
    public static class CachedData
    {
        public static List<DmTinh> DsTinh;
        /// <summary>
        /// The provinces with the code before the name, "01 - Hà Nội".
        /// </summary>
        public static List<DmTinh> DsTinh_AddMa;
        public static List<DmVungTinh> DsVungTinh;

        public static void LoadData()
        {
            ClientHelper.GetClient(ClientHelper.TokenKey);
            DsTinh = ClientHelper.ApiClient.GetAsync("DmTinh").Result.Content.ReadAsAsync<List<DmTinh>>().Result;
            DsTinh_AddMa = DsTinh.Select(t => new DmTinh { MaTinh = t.MaTinh, TenTinh = t.MaTinh + " - " + t.TenTinh }).ToList();
            DsVungTinh = ClientHelper.ApiClient.GetAsync("DmVungTinh").Result.Content.ReadAsAsync<List<DmVungTinh>>().Result;
        }
    }
}
