/*
 * Base class for printable documents. A subclass constructor fills a print entity through
 * GetPublicHeaderDatas, which also stores it in _printEntity. Its Print override then goes through
 * MixedPrint, ReportPrint or ClientPrintOperation. ClientPrintOperation chooses barcode, report or
 * receipt output from the print type's attributes, and each of those three paths serializes the
 * shared _printEntity with that type's template. A subclass that overrides ControlPrintType takes
 * part in print control: EnsurePrintControlAllowed gates a print, and RecordPrintControl reports
 * it afterwards, both keyed by the bill id passed to SetControlBillId.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Reflection;
using System.Threading;

namespace ZalneVio.PrintLibrary
{
    public abstract class BasePrint
    {
        /// <summary>
        /// The barcode, receipt and report methods all read this entity, so it must be filled
        /// before they run.
        /// </summary>
        protected BasePrintEntity _printEntity;

        /// <summary>
        /// 管控计次一次性锚点（由 SOSC 等控制方在打印前显式赋值）。
        /// 用于避免兄弟类嵌套打印时列表误匹配。
        /// </summary>
        protected string _printControlBillId;
        /// <summary>
        /// Wait before a retry in ClientPrintOperation, spent as whole one-second sleeps, so 20000
        /// gives twenty sleeps.
        /// </summary>
        protected int DelayMillisecond = 20000;

        /// <summary>参与管控时覆盖：返回打印类型（含 A4 后缀）。</summary>
        public virtual PrintTypeEnum? ControlPrintType => null;

        /// <summary>
        /// Raised by MixedPrint instead of printing when A4 preview is switched on; the handler
        /// receives the A4 print type.
        /// </summary>
        public event EventHandler<PrintTypeEnum> ReportPrintPreview;

        /// <summary>
        /// 调用此方法后，必须设置：PrintEntity/PrintFuncPath
        /// 否则会打印失败
        /// </summary>
        /// <returns></returns>
        public abstract bool Print();

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="printType">打印种类</param>
        /// <param name="operationType">操作方法（打印、导出或设计）</param>
        /// <param name="printCount">打印份数</param>
        /// <returns></returns>
        public virtual bool ReportPrint(PrintTypeEnum printType, string operationType, int printCount = 1)
        {
            // Design mode only applies the template style and reports success without printing;
            // the comparison is exact and case-sensitive.
            if (operationType.Equals("Design"))
            {
                PrintManager.SetModelStyle(printType);
                return true;
            }

            return ClientPrintOperation(printCount, printType, 0, operationType);
        }

        public virtual bool MixedPrint(PrintTypeEnum printType, int printCount = 1)
        {
            // A4 variants are found by name: ChangeShift becomes both the config key and the enum
            // name ChangeShiftA4, and ChangeShiftA4Preview is the preview key, so the enum needs a
            // member with that suffixed name.
            var a4PrintType = $"{printType}A4";
            var pagePrint = GetPrintConfigData(a4PrintType);
            // Only the exact string True turns A4 on; a missing config row counts as off.
            if (pagePrint?.Value == "True")
            {
                //A4打印
                Enum.TryParse(a4PrintType, out PrintTypeEnum pType);
                var previewPrint = GetPrintConfigData($"{a4PrintType}Preview");
                if (previewPrint?.Value == "True")
                {
                    // With preview on, the event handler does the printing, so success is reported
                    // without any print attempt.
                    ReportPrintPreview?.Invoke(this, pType);
                    return true;
                }

                return ReportPrint(pType, "Print", printCount);
            }

            // Not A4: the base print type prints printCount copies with no retry.
            return ClientPrintOperation(printCount, printType);
        }

        protected bool EnsurePrintControlAllowed()
        {
            var printType = ControlPrintType;
            if (printType == null) return true;
            return PrintGuard.EnsurePrintAllowed(printType.Value, GetControlBillId());
        }

        public void RecordPrintControl()
        {
            var printType = ControlPrintType;
            if (printType == null) {
                return;
            }
            PrintGuard.RecordPrint(printType.Value, GetControlBillId(), GetControlBillCode());
        }

        /// <summary>
        /// 控制方在打印前显式传入的单据 ID（用于打印类与业务类隔离，避免嵌套打印误匹配）。
        /// 传 "0"/""/null 视为无效，保持原值。
        /// </summary>
        public void SetControlBillId(string billId)
        {
            if (!string.IsNullOrEmpty(billId) && billId != "0")
            {
                _printControlBillId = billId;
            }
        }

        protected virtual string GetControlBillId() => _printControlBillId;

        /// <summary>
        /// Reads ErpBillNumber by reflection, so any entity type can supply the bill code; a
        /// non-string value also yields null because of the as cast.
        /// </summary>
        protected virtual string GetControlBillCode()
        {
            if (_printEntity == null) return null;
            return _printEntity.GetType().GetProperty("ErpBillNumber")?.GetValue(_printEntity) as string;
            // 若实体无 ErpBillNumber 属性，返回 null，不影响 RecordPrint
        }


        /// <summary>
        /// Blanks every string property first, so fields the caller never sets print as empty text.
        /// It then fills the store and operator header from the global POS data and keeps the
        /// entity as the one all print methods use.
        /// </summary>
        protected virtual T GetPublicHeaderDatas<T>(T printEntity) where T : BasePrintEntity, new()
        {
            SetPrintEntityPropertiesValue2Empty(printEntity);
            var posBindInfo = CommonBasicData.PosBindInfo;
            printEntity.StoreName = posBindInfo.StoreName;
            printEntity.StorePyCode = posBindInfo.StorePyCode;
            printEntity.StoreCode = posBindInfo.StoreCode;
            printEntity.StoreAddress = posBindInfo.City + posBindInfo.Zone + posBindInfo.Address;
            printEntity.StorePhone = posBindInfo.StorePhone;
            printEntity.PosCode = posBindInfo.PosCode;
            var userInfo = CommonBasicData.UserInfo;
            printEntity.UserCode = userInfo.Code;
            printEntity.UserName = userInfo.Name;
            _printEntity = printEntity;
            return printEntity;
        }

        protected virtual T CreatePrintObject<T>() where T : new()
        {
            T r = new T();
            SetPrintEntityPropertiesValue2Empty(r);

            return r;
        }

        protected virtual MemberPersonEntity GetMemberPrintDatas(long memberUserId)
        {
            try
            {
                // Blocks on the network call; any failure is logged and returns null, so callers
                // must handle a missing member.
                return IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, memberUserId.ToString()).Result;
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("打印时，获取会员信息异常", ex);
            }

            return null;
        }

        /// <summary>
        /// 获取门店税盘信息
        /// </summary>
        /// <returns></returns>
        protected virtual ManageTaxTrayResponse GetStoreTaxTray()
        {
            try
            {
                return IocService
                    .NetworkRequestAsync<IManageAPI, ManageTaxTrayResponse>(NetworkRequestEnum.GetStoreTaxTray)
                    .Result;
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("打印时，获取税盘信息异常", ex);
            }

            return null;
        }

        /// <summary>
        /// 查询账单积分
        /// </summary>
        /// <param name="bill"></param>
        /// <returns></returns>
        protected virtual int GetBillPoint(BillMasterEntity bill)
        {
            try
            {
                // On failure 0 is returned, which cannot be told apart from a bill with no points.
                return IocService.NetworkRequestAsync<IBillAPI, int>(NetworkRequestEnum.BillPoint, bill).Result;
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("打印时，获取账单积分异常", ex);
            }

            return 0;
        }

        /// <summary>
        /// Only string properties with a setter are reset; other property types keep their values,
        /// so a list left unset stays null.
        /// </summary>
        protected virtual void SetPrintEntityPropertiesValue2Empty(object pEntity)
        {
            PropertyInfo[] ps = pEntity.GetType().GetProperties();//获取类中所有的属性
            foreach (PropertyInfo p in ps)
            {
                if (p.PropertyType == typeof(string) && p.SetMethod != null)
                {
                    p.SetValue(pEntity, string.Empty);
                }
            }
        }

        /// <summary>
        /// 获取LocalSystemDataEntity
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        protected virtual LocalSystemDataEntity GetPrintConfigData(string key)
        {
            return IocService.DBOperaion<ILocalSystemDataBLL, LocalSystemDataEntity>(DatabaseOperationEnum.GetLocalSystemData, key);
        }


        public bool BardCodePrint(PrintTypeEnum modeEnum)
        {
            try
            {
                // Each call prints a single label; further copies come from ClientPrintOperation
                // calling it again.
                PrintManager.PrintBar(PrintManager.GetPrintModelJson(modeEnum, _printEntity), modeEnum.ToString(), 1);
                return true;
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite($"打印{modeEnum}失败！", ex);
                return false;
            }
        }

        public bool PrintBill(PrintTypeEnum modeEnum)
        {
            try
            {
                return PrintManager.PrintReceipt(PrintManager.GetPrintModelJson(modeEnum, _printEntity), modeEnum.ToString());
            }
            catch (System.Exception ex)
            {
                LogLibrary.ErrorLoggerWrite($"打印{modeEnum}失败！", ex);
                return false;
            }
        }

        public bool PrintReport(PrintTypeEnum modeEnum, string optName)
        {
            try
            {
                return PrintManager.ReportManipulate(PrintManager.GetPrintModelJson(modeEnum, _printEntity), modeEnum.ToString(), optName);
            }
            catch (System.Exception ex)
            {
                LogLibrary.ErrorLoggerWrite($"打印{modeEnum}失败！", ex);
                return false;
            }
        }
        /// <summary>
        /// 打印操作
        /// </summary>
        /// <param name="printCount">需要打印的份数</param>
        /// <param name="printType">打印种类 枚举和模板名称一致</param>
        /// <param name="againCount">打印失败重试次数</param>
        /// <param name="optName">操作方式（打印、导出）</param>
        /// <returns></returns>
        public virtual bool ClientPrintOperation(int printCount, PrintTypeEnum printType, int againCount = 0, string optName = "")
        {
            // With zero or negative copies the loop never runs and the result is true.
            bool wr = printCount <= 0;
            // The retry budget is shared across all copies and is not reset after a success.
            int retried = 0;

            for (var i = printCount; i > 0; i--)
            {
                if (retried > againCount)
                {
                    break;
                }
                var barTitle = printType.GetEnumAttribute<BarTitleAttribute>();
                var reportTitle = printType.GetEnumAttribute<ReportAttribute>();
      

                // BarTitleAttribute wins if both attributes are present; a type with neither
                // prints as a receipt.
                if (barTitle is not null)
                {
                    wr = BardCodePrint(printType);
                }
                else if (reportTitle is not null)
                {
                    wr = PrintReport(printType, optName);
                }
                else
                {
                    wr = PrintBill(printType);
                }

                // Retries happen only when againCount is above 1, so 0 or 1 means one attempt per
                // copy. The i++ undoes the loop's decrement, so the same copy is reprinted after
                // the delay. For example, one copy with againCount 2 that keeps failing is
                // attempted with retried at 0, 1 and 2; then 3 exceeds 2 and the loop stops after
                // three attempts.
                if (!wr && againCount > 1)
                {
                    for (int j = 0; j < DelayMillisecond / 1000; j++)
                    {
                        Thread.Sleep(1000);
                    }

                    i++;
                    retried++;
                }
            }

            // Reflects only the last attempt, so an earlier copy's failure is hidden if a later
            // one succeeds.
            return wr;
        }
    }
}
