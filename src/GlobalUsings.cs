global using CacheData = GiaNongNghiep.WinClient.Globals.CacheData;
