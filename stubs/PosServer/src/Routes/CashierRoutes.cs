// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer.Routes
{
    /// <summary>
    /// Products the cashier creates or edits at the till (010 AddProductForm): the next product code
    /// of a category, and the product with its standards and bar code kept in the products,
    /// standards and barcodes tables, so the base data downloads hold it from then on.
    /// </summary>
    public static class CashierRoutes
    {
        /// <summary>
        /// Serves the till's product-code and product-save requests from the in-memory store. A
        /// code is the category code plus the largest four-digit suffix among matching tenant
        /// codes, plus one: with codes 010001 and 010007 under category 01, the next is 010008. A
        /// save writes the product row, then its standards (base one first), drops standards an
        /// edit omits along with their bar codes, adds a bar code only on create, marks the store
        /// dirty, and returns public views of all three.
        /// </summary>
        private const string BaseProduct = "/api/services/app/BaseProduct/";

        public static void Register(RouteTable routes)
        {
            routes.Api("/api/services/app/AutoCode/GetAutoCode", GetAutoCode);
            routes.Api(BaseProduct + "CreateBaseProduct", r => SaveProduct(r, false));
            routes.Api(BaseProduct + "UpdateBaseProduct", r => SaveProduct(r, true));
        }

        /// <summary>
        /// AutoCodeInputDto {AutoCodeType, GoodsExtInput {ProductCategoryId}} -> AutoCodeOutDto: for a
        /// known category the category's code followed by the next free four-digit number of the
        /// tenant's product codes that start with it (rule ProductCategory).
        /// </summary>
        private static object GetAutoCode(ApiRequest r)
        {
            var session = r.RequireSession();
            var input = r.JsonObject;
            var category = r.Store.OfTenant("categories", session.Long("TenantId"))
                .FirstOrDefault(c => c.Long("Id") == (input.Get("GoodsExtInput") as JObject).Long("ProductCategoryId"));
            if (input.Long("AutoCodeType") != 0 || category == null)
            {
                throw new ApiException(0, "未找到商品分类，无法生成编码");
            }
            var prefix = category.Str("Code") ?? string.Empty;
            var last = r.Store.OfTenant("products", session.Long("TenantId"))
                .Select(p => p.Str("Code") ?? string.Empty)
                .Where(c => c.Length == prefix.Length + 4 && c.StartsWith(prefix) && c.Substring(prefix.Length).All(char.IsDigit))
                .Select(c => long.Parse(c.Substring(prefix.Length)))
                .DefaultIfEmpty(0).Max();
            return new JObject
            {
                ["IsAuto"] = true,
                ["Code"] = prefix + (last + 1).ToString("0000"),
                ["GoodsExtOut"] = new JObject { ["RuleType"] = 1 }
            };
        }

        /// <summary>
        /// InputNewProductDTO -> NewProductResponse {BaseProduct, BaseProductStandardList,
        /// BaseProductStandardBarCodeList}. A new product gets the base standard (relation 1) with
        /// the bar code and the further standards; an edit (Id of a kept product) changes its fields
        /// and standards, its code and bar code stay. Refused: an empty name, a code or bar code
        /// another product of the tenant holds, an unknown product to edit.
        /// </summary>
        private static object SaveProduct(ApiRequest r, bool update)
        {
            var session = r.RequireSession();
            var tenantId = session.Long("TenantId");
            var input = r.JsonObject;
            var products = r.Store.Table("products");
            var name = (input.Str("BaseProductName") ?? string.Empty).Trim();
            var code = (input.Str("BaseProductCode") ?? string.Empty).Trim();
            var barCode = (input.Str("BarCode") ?? string.Empty).Trim();
            if (name.Length == 0 || (!update && code.Length == 0))
            {
                throw new ApiException(0, "商品名称和编码不能为空");
            }
            JObject product = null;
            if (update)
            {
                product = products.FirstOrDefault(p => p.Long("TenantId") == tenantId && p.Long("Id") == input.Long("Id") && !p.Bool("IsDeleted"));
                if (product == null)
                {
                    throw new ApiException(0, "商品不存在");
                }
            }
            else
            {
                if (products.Any(p => p.Long("TenantId") == tenantId && p.Str("Code") == code))
                {
                    throw new ApiException(0, "商品编码【" + code + "】已存在");
                }
                var tenantStandards = new HashSet<long>(r.Store.Table("standards")
                    .Where(s => products.Any(p => p.Long("TenantId") == tenantId && p.Long("Id") == s.Long("ProductId"))).Select(s => s.Long("Id")));
                if (barCode.Length > 0 && r.Store.Table("barcodes").Any(b => b.Str("BarCode") == barCode && tenantStandards.Contains(b.Long("BaseProductStandardId"))))
                {
                    throw new ApiException(0, "商品条码【" + barCode + "】已存在");
                }
                product = new JObject
                {
                    ["Id"] = r.Store.NextId("products"),
                    ["TenantId"] = tenantId,
                    ["Sort"] = r.Store.NextId("products"),
                    ["IsDeleted"] = false,
                    ["IsActive"] = true,
                    ["Code"] = code,
                    ["Model"] = string.Empty,
                    ["ImgUrl"] = null,
                    ["ProductAttribute"] = 1,
                    ["ShelfLife"] = 0,
                    ["Remark"] = string.Empty,
                    ["AffiliatedStoreId"] = session.Long("StoreId"),
                    ["GUID"] = Guid.NewGuid().ToString(),
                    ["CreateDatetime"] = JsonUtil.DateText(DateTime.Now)
                };
                products.Add(product);
            }
            product["ProductCategoryId"] = input.Long("BaseProductCategoryId");
            product["BrandId"] = input.Long("BrandId");
            product["Name"] = name;
            product["PyCode"] = input.Str("BaseProductPyCode") ?? string.Empty;
            product["Spec"] = input.Str("BaseProductSpec") ?? string.Empty;
            product["ProducingArea"] = input.Str("ProducingArea") ?? string.Empty;
            product["PricingMode"] = input.Long("PricingMode");
            foreach (var flag in new[] { "IsJoinMemberDiscount", "IsJoinProject", "IsAllowDiscount", "IsAllowGive", "IsAllowBargain", "IsPoint", "IsDoublePoint",
                "IsAllowLabelPrint", "IsHide", "IsAllowPointDeduction", "IsEnableSerialNumber", "IsAllowKitchenPrint", "IsBatchNo", "IsShelfLife" })
            {
                product[flag] = input.Bool(flag);
            }
            product["ProductShelfLife"] = input.Get("ProductShelfLife")?.DeepClone();
            product["ShelfLifeWarning"] = input.Get("ShelfLifeWarning")?.DeepClone();
            product["IdentificationIndex"] = products.Where(p => p.Long("TenantId") == tenantId).Max(p => p.Long("IdentificationIndex")) + 1;
            product["LastUpdateDatetime"] = JsonUtil.DateText(DateTime.Now);

            // The base standard carries the DTO's own prices; the further ones come from the list.
            var inputs = new List<JObject>
            {
                new JObject
                {
                    ["Id"] = input.Long("StandardId"), ["StandardName"] = input.Str("StandardName"), ["StandardRelation"] = 1,
                    ["RetailPrice"] = input.Dec("RetailPrice"), ["MemberPrice"] = input.Get("MemberPrice"), ["BuyingPrice"] = input.Get("BuyingPrice"),
                    ["MaxBuyingPrice"] = input.Get("MaxBuyingPrice"), ["WholesalePrice"] = input.Get("WholesalePrice"),
                    ["MinWholesalePrice"] = input.Get("MinWholesalePrice")
                }
            };
            inputs.AddRange((input.Get("BaseProductStandardList") as JArray ?? new JArray()).OfType<JObject>());
            var standards = r.Store.Table("standards");
            var kept = standards.Where(s => s.Long("ProductId") == product.Long("Id")).ToList();
            var result = new List<JObject>();
            foreach (var item in inputs)
            {
                var standard = kept.FirstOrDefault(s => s.Long("Id") == item.Long("Id") && item.Long("Id") != 0);
                if (standard == null)
                {
                    standard = new JObject { ["Id"] = r.Store.NextId("standards"), ["ProductId"] = product.Long("Id"), ["IsHide"] = false, ["GUID"] = Guid.NewGuid().ToString() };
                    standards.Add(standard);
                }
                standard["StandardName"] = item.Str("StandardName");
                standard["StandardRelation"] = item.Dec("StandardRelation");
                standard["RetailPrice"] = item.Dec("RetailPrice");
                foreach (var price in new[] { "MemberPrice", "BuyingPrice", "MaxBuyingPrice", "WholesalePrice", "MinWholesalePrice", "DeliveryPrice" })
                {
                    standard[price] = item.Get(price)?.DeepClone();
                }
                for (int level = 2; level <= 5; level++)
                {
                    standard["MemberPrice" + level] = item.Get("MemberPrice")?.DeepClone();
                    standard["WholesalePrice" + level] = item.Get("WholesalePrice")?.DeepClone();
                }
                standard["LastUpdateDatetime"] = JsonUtil.DateText(DateTime.Now);
                result.Add(standard);
            }
            // Standards an edit no longer lists are dropped with their bar codes.
            foreach (var gone in kept.Where(s => !result.Contains(s)))
            {
                standards.Remove(gone);
                r.Store.Table("barcodes").RemoveAll(b => b.Long("BaseProductStandardId") == gone.Long("Id"));
            }
            if (!update && barCode.Length > 0)
            {
                r.Store.Table("barcodes").Add(new JObject { ["Id"] = r.Store.NextId("barcodes"), ["BaseProductStandardId"] = result[0].Long("Id"), ["BarCode"] = barCode, ["GUID"] = Guid.NewGuid().ToString() });
            }
            r.Store.Dirty = true;
            var ids = new HashSet<long>(result.Select(s => s.Long("Id")));
            return new JObject
            {
                ["BaseProduct"] = DataStore.Public(product),
                ["BaseProductStandardList"] = new JArray(result.Select(DataStore.Public)),
                ["BaseProductStandardBarCodeList"] = new JArray(r.Store.Table("barcodes").Where(b => ids.Contains(b.Long("BaseProductStandardId"))).Select(DataStore.Public))
            };
        }
    }
}
