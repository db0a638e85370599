/*
 * Keeps a reflection-built registry that maps interface types to implementing classes marked with
 * BusinessInterfaceAttribute, and dispatches database and network calls to them by the name of an
 * enum value. Database calls run under one global lock, reuse a cached instance and MethodInfo per
 * type and operation pair, and raise DatabaseDebugLogNotification once before and once after each
 * call. Network calls choose an implementation, for pay requests by the bound pay type. They then
 * build it, raise BeforeNetworkRequest so subscribers can fill the headers, and invoke it. A
 * network error causes one token renewal and one retry per async flow. The matching Register
 * method must run first, or lookups find nothing and throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.DatabaseCore;
using System.Reflection;
using ZalneVio.NetworkCore;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Concurrent;
using System.Threading;
using System.Net;
using ZalneVio.Entitys;

namespace ZalneVio.Services
{
	/// <summary>
	/// IOC服务
	/// </summary>
	public static class IocService
	{
		#region 私有变量

		/// <summary>
		/// 数据读取、写入对象
		/// </summary>
		private static readonly object _lock = new object();

		/// <summary>
		/// 注册网络服务对象
		/// </summary>
		private static ConcurrentDictionary<Type, List<object>> _registrieNetworkServices = new ConcurrentDictionary<Type, List<object>>();

		/// <summary>
		/// 注册数据库服务对象
		/// </summary>
		private static ConcurrentDictionary<Type, object> _registrieDataBaseServices = new ConcurrentDictionary<Type, object>();

		/// <summary>
		/// 操作方法信息服务
		/// </summary>
		private static ConcurrentDictionary<string, Tuple<object, MethodInfo>> _dbOperationMethodInfoServices = new ConcurrentDictionary<string, Tuple<object, MethodInfo>>();

		/// <summary>
		/// 当前调用链是否已处于网络错误后的重试中
		/// </summary>
		private static readonly AsyncLocal<bool> _isNetworkRetry = new AsyncLocal<bool>();

		#endregion

		#region 事件

		/// <summary>
		/// 数据库调试日志通知
		/// </summary>
		public static event EventHandler DatabaseDebugLogNotification;

		/// <summary>
		/// 网络请求前通知
		/// </summary>
		public static event EventHandler<BeforeNetworkEventArgs> BeforeNetworkRequest;
		#endregion

		#region 注册服务方法

		/// <summary>
		/// 注册网络服务接口
		/// </summary>
		public static void RegisterNetworkServices()
		{
			#region 注册网络服务

			//获取标记了业务接口特性的类型进行注册
			var networkServicesTypes = Assembly.GetAssembly(typeof(SystemAPI)).GetExportedTypes().Where(t => t.IsClass
																										&& t.GetCustomAttribute<BusinessInterfaceAttribute>() != null);

			// Several classes may name the same interface, so each key holds a list; the entries
			// are Type objects stored as object, and NetworkRequestAsync casts them back to Type.
			foreach (var networkServicesType in networkServicesTypes)
			{
				var interfaceType = networkServicesType.GetCustomAttribute<BusinessInterfaceAttribute>().BusinessInterfaceType;
				if (_registrieNetworkServices.ContainsKey(interfaceType))
				{
					_registrieNetworkServices[interfaceType].Add(networkServicesType);
				}
				else
				{
					_registrieNetworkServices.TryAdd(interfaceType, new List<object> { networkServicesType });
				}
			}

			#endregion
		}

		/// <summary>
		/// 注册数据库服务接口
		/// </summary>
		public static void RegisterDataBaseService()
		{
			#region 注册数据库服务

			//获取标记了业务接口特性的类型进行注册
			var dataBaseServicesTypes = Assembly.GetAssembly(typeof(StorePosImp)).GetExportedTypes().Where(t => t.IsClass
					&& t.GetCustomAttribute<BusinessInterfaceAttribute>() != null);

			foreach (var dataBaseServicesType in dataBaseServicesTypes)
			{
				var interfaceType = dataBaseServicesType.GetCustomAttribute<BusinessInterfaceAttribute>().BusinessInterfaceType;
				// TryAdd keeps the first class found for an interface, and later classes for the
				// same interface are ignored when dispatching.
				_registrieDataBaseServices.TryAdd(interfaceType, dataBaseServicesType);
				// The instance is built with true and then discarded, so this line has an effect
				// only through that constructor.
				Activator.CreateInstance(dataBaseServicesType, new object[] { true });
			}

			#endregion
		}

		#endregion
		#region 数据库操作方法（泛型）

		/// <summary>
		/// 执行数据库操作
		/// </summary>
		/// <typeparam name="TResult">操作结果类型</typeparam>
		/// <param name="operation">操作</param>
		/// <param name="ReturnResult">是否返回结果</param>
		/// <returns>返回{TResult}类型的结果</returns>
		public static TResult DatabaseOperation<T, TResult>(this DatabaseOperationEnum operation, bool returnResult, params object[] args)
		{
			// The same log object is sent twice: once at the start, and once in finally with the
			// completion fields filled in.
			var log = new DebugLogEntity();

			var nowTime = CommonBasicData.AppDateTime;
			log.CreateDatetime = nowTime.ToString("yyyy-MM-dd HH:mm:ss");
			log.LogType = DebugLogTypeEnum.DatabaseAccess;
			log.Content = operation.ToString();
			log.OtherContent = typeof(T).ToString();
			//刷新缓存的操作不记录
			if (operation != DatabaseOperationEnum.FlashCache)
			{
				// The log entry is passed as the sender, and the EventArgs is null.
				DatabaseDebugLogNotification?.Invoke(log, null);
			}

			var watch = new Stopwatch();
			watch.Start();

			try
			{
				if (_registrieDataBaseServices.TryGetValue(typeof(T), out var type))
				{
					// The key joins the interface type name and the operation name, so each pair
					// gets its own cached instance, for example "…IBillBLL_InsertBill".
					var methodKey = $"{typeof(T)}_{operation}";
					if (_dbOperationMethodInfoServices.ContainsKey(methodKey))
					{
						var value = _dbOperationMethodInfoServices[methodKey];
						// The method name must equal the enum value's name. An exception thrown
						// inside it arrives wrapped in a TargetInvocationException and is handled
						// by the catch below.
						return (TResult)value.Item2.Invoke(value.Item1, args);
					}
					else
					{
						return makeNewOperation();

						#region 生成新的API

						// Cached instances are built with false, unlike the throwaway instance
						// made at registration. GetMethod returns null when no public method has
						// that name, and the Invoke call then throws, which the catch below wraps.
						TResult makeNewOperation()
						{
							var newType = (Type)type;
							//注册一个新的访问对象
							var newInstance = Activator.CreateInstance(newType, new object[] { false });
							//根据方法枚举类型名称获取API方法信息
							var methodInfo = newType.GetMethod(operation.ToString());
							// If another entry is already cached under this key, TryAdd fails.
							// This call still uses its own new instance, which is then not cached.
							_dbOperationMethodInfoServices.TryAdd(methodKey, new Tuple<object, MethodInfo>(newInstance, methodInfo));

							return (TResult)methodInfo.Invoke(newInstance, args);
						}

						#endregion
					}
				}
				else
				{
					// This is thrown inside the try block, so the catch below wraps it like any
					// other failure.
					throw new Exception($@"没有找到数据库操作方法({operation})");
				}
			}
			catch (Exception ex)
			{
				// ErrorContent is set before finally runs, so the completion notification carries
				// the innermost error message.
				log.ErrorContent = ex.GetInnerException().Message;
				throw new Exception($@"执行数据库操作({operation})时出现异常", ex);
			}
			finally
			{
				// Finally runs on success and on failure, so ElapsedTime covers the lookup, any
				// reflection and the call itself.
				watch.Stop();
				// 记录记录到本地日志
				log.LastUpdateDatetime = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss");
				log.ElapsedTime = watch.ElapsedMilliseconds;
				log.IsRequestCompleted = true;
				//刷新缓存的操作不记录
				if (operation != DatabaseOperationEnum.FlashCache)
				{
					DatabaseDebugLogNotification?.Invoke(log, null);
				}
			}
		}

		/// <summary>
		/// 执行数据库操作
		/// </summary>
		/// <typeparam name="TResult">操作结果类型</typeparam>
		/// <param name="operation">操作</param>
		/// <returns>返回{TResult}类型的结果</returns>
		public static TResult DBOperaion<T, TResult>(this DatabaseOperationEnum operation, params object[] args)
		{
			// One static lock serializes every database operation across threads, including the
			// first-time creation of cache entries.
			lock (_lock)
			{
				return DatabaseOperation<T, TResult>(operation, true, args);
			}
		}

		#endregion

		#region 数据库操作方法（非泛型）


		/// <summary>
		/// 执行数据库操作
		/// </summary>
		/// <param name="operation">操作</param>
		/// <returns>无返回结果</returns>
		/// <remarks>用于无返回值的时候使用</remarks>
		public static void DBOperaion<T>(this DatabaseOperationEnum operation, params object[] args)
		{
			lock (_lock)
			{
				// The result is typed as object and discarded.
				DatabaseOperation<T, object>(operation, false, args);
			}
		}

		/// <summary>
		/// 保存单据
		/// </summary>
		/// <param name="bill">单据</param>
		/// <returns>保存结果</returns>
		public static bool InsertBill(BillMasterEntity bill)
		{
			var result = false;

			// Up to three attempts, with a 100 ms pause after each false result, including the
			// last one. For example, false, false, true writes two retry logs and returns true
			// after about 200 ms. An exception is not retried; it leaves the loop and the method.
			for (var i = 0; i < 3; i++)
			{
				result = DatabaseOperationEnum.InsertBill.DBOperaion<IBillBLL, bool>(bill, CommonBasicData.PosBindInfo);
				if (result)
				{
					break;
				}
				LogLibrary.DebugLoggerWrite($@"新增单据失败，尝试重新插入订单{bill.BillNumber}，重试{i + 1}次");
				Thread.Sleep(100);
			}

			// After three failures the whole bill is written to the debug log as JSON.
			if (!result)
				LogLibrary.DebugLoggerWrite(bill.TryToJson());

			return result;
		}
		#endregion

		#region 网络请求方法（泛型）

		/// <summary>
		/// 执行网络请求
		/// </summary>
		/// <typeparam name="T">网络请求类型</typeparam>
		/// <typeparam name="TResult">请求结果类型</typeparam>
		/// <param name="request">请求</param>
		/// <param name="ReturnResult">是否返回结果</param>
		/// <param name="args">参数</param>
		/// <returns>返回{TResult}类型的结果</returns>
		private static async Task<TResult> NetworkRequestAsync<T, TResult>(NetworkRequestEnum request, bool returnResult, params object[] args)
		{
			try
			{
				#region 查找方法

				// If the interface was never registered, TryGetValue leaves types null.
				_registrieNetworkServices.TryGetValue(typeof(T), out var types);
				if (types == null || types.Count <= 0)
				{
					throw new Exception($@"未找到功能实现类，请联系系统管理员");
				}

				//创建请求参数
				var reqParameterList = args.ToList();

				//创建参数
				var createParameterList = new List<object>() { request };

				//查找的类型
				Type findType = null;
				//只有支付请求才有扩展
				if (types.Count > 1)
				{
					//支付请求，按支付类型查找实现类
					var enumDescription = request.GetEnumAttribute<DescriptionAttribute>();
					// A selection is made only when more than one class is registered. If this
					// request's Description is not "Pay", findType stays null and the exception
					// further down is thrown.
					if (enumDescription != null && enumDescription.Description.Equals(@"Pay"))
					{
						//是否是储值支付
						var isDepositPay = false;
						if (request == NetworkRequestEnum.AggregatePay)
						{
							// For AggregatePay the sixth argument must be the bool deposit flag.
							// It is removed from the copied list only, so args itself keeps it and
							// a retry sees the same arguments. Fewer than six arguments makes this
							// throw.
							isDepositPay = (bool)reqParameterList[5];
							reqParameterList.RemoveAt(5);
						}

						var getPayTypeString = CommonBasicData.PosBindInfo.PayTypeString;
						var getPayAccount = CommonBasicData.PosBindInfo.PayAccount;
						var getPayExtConfigJson = CommonBasicData.PosBindInfo.PayExtConfigJson;
						// Deposit payments use the separate deposit account only when the server
						// config enables it; otherwise they use the normal pay settings.
						if (isDepositPay && CommonBasicData.ServerConfig.IsDepositIndependentPay)
						{
							getPayTypeString = CommonBasicData.PosBindInfo.DepositPayTypeString;
							getPayAccount = CommonBasicData.PosBindInfo.DepositPayAccount;

							if (string.IsNullOrWhiteSpace(getPayAccount))
							{
								// This plain exception carries no Data keys, so the catch wraps
								// and rethrows it instead of retrying.
								throw new Exception("门店未绑定储值支付通账户，支付失败");
							}

							getPayExtConfigJson = CommonBasicData.PosBindInfo.DepositPayExtConfigJson;
						}

						// For pay requests the constructor receives (request, account,
						// extConfigJson); the single-implementation path passes only (request).
						createParameterList.Add(getPayAccount);
						createParameterList.Add(getPayExtConfigJson);
						// The class whose Description equals the bound pay type string is chosen.
						// If none matches, findType stays null.
						var tempType = types.Find(v => v.GetAttribute<DescriptionAttribute>().Description.Equals(getPayTypeString));
						if (tempType != null)
						{
							findType = (Type)tempType;
						}
					}
				}
				else
				{
					// With a single implementation it is used for every request of this interface.
					findType = (Type)types[0];
				}

				if (findType == null)
				{
					throw new Exception($@"未找到功能实现类，请联系系统管理员");
				}
				#endregion

				//获取匹配到的运行类型
				var runType = findType;
				//创建一个网络请求的API对象
				var newInstance = Activator.CreateInstance(runType, createParameterList.ToArray());

				// If the built object does not implement T, default is returned and nothing is
				// invoked.
				if (newInstance is T)
				{
					var tRequestApi = (T)newInstance;

					var baseRequestApi = newInstance as NetworkRequestBase;
					// The instance is cast to NetworkRequestBase without a check. A fresh header
					// collection is set before the event, so subscribers add their headers to the
					// one the request will use.
					baseRequestApi.RequestParameter.Header = new WebHeaderCollection();

					// The event receives the parameters after the deposit flag was removed, with
					// the API object as sender.
					BeforeNetworkRequest?.Invoke(baseRequestApi, new BeforeNetworkEventArgs()
					{
						Headers = baseRequestApi.RequestParameter.Header,
						NetworkRequest = request,
						RequestParameters = reqParameterList.ToArray()
					});

					//根据方法枚举类型名称获取API方法信息
					var methodInfo = runType.GetMethod(request.ToString());

					if (returnResult)
					{
						return (TResult)methodInfo.Invoke(tRequestApi, reqParameterList.ToArray());
					}
					else
					{
						methodInfo.Invoke(tRequestApi, reqParameterList.ToArray());
						return default(TResult);
					}
				}
				else
				{
					return default(TResult);
				}
			}
			catch (Exception ex)
			{
				//获取最内部异常
				ex = ex.GetInnerException();

				// Only the innermost exception is inspected. AsyncLocal changes flow into calls
				// made after them, but not back to the caller. The flag set here is therefore seen
				// by the Authenticate call and by the retry, and neither of them retries again.
				if (ex.Data.Contains(ExceptionDataKeyEnum.Network) && !_isNetworkRetry.Value)
				{
					_isNetworkRetry.Value = true;
					//刷新Token
					try
					{
						// After a network error the token is renewed synchronously, then the
						// original request is retried once; a network error met during the
						// renewal or the retry is not retried again.
						CommonBasicData.Token = NetworkRequestAsync<ISystemAPI, AuthenticateResponse>(NetworkRequestEnum.Authenticate, new AuthenticateRequest
						{
							TenantId = CommonBasicData.PosBindInfo.TenantId,
							ClientPosBindId = CommonBasicData.PosBindInfo.Id,
							UserName = CommonBasicData.UserInfo.UserName,
							Password = CommonBasicData.UserInfo.InputPassword
						}).Result;
					}
					catch (Exception tokenEx)
					{
						var getInnerTokenEx = tokenEx.GetInnerException();
						// A ServerErrorResponse stored under RequestError is shown through the
						// common method before the failure is rethrown.
						if (getInnerTokenEx.Data?.Contains(ExceptionDataKeyEnum.RequestError) == true
							&& getInnerTokenEx.Data[ExceptionDataKeyEnum.RequestError] is ServerErrorResponse serverErrorResponse)
						{
							//提示错误消息
							CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.AuthenticationConfirmServerAPIResult,
								getInnerTokenEx.Message);
						}

						tokenEx.Data.Add(ExceptionDataKeyEnum.Content, string.Empty);
						// The original error carries the token failure, the action name and the
						// JSON arguments, so one exception describes both steps.
						ex.Data.Add(ExceptionDataKeyEnum.RequestInnerException, new List<Exception>() { tokenEx });
						ex.Data.Add(ExceptionDataKeyEnum.RequestAction, request.ToString());
						if (args != null && args.Length > 0)
						{
							ex.Data.Add(ExceptionDataKeyEnum.RequestParameter, args.TryToJson());
						}

						throw new Exception($@"执行请求({request})时出现异常", ex);
					}

					// The retry passes the untouched args array, so for AggregatePay the deposit
					// flag is still at index 5.
					return await NetworkRequestAsync<T, TResult>(request, returnResult, args);
				}
				else if (ex.Data.Contains(ExceptionDataKeyEnum.RequestFailure))
				{
					// Connection failures are logged and swallowed; the caller gets
					// default(TResult), such as null or false.
					LogLibrary.ErrorLoggerWrite(@"服务器连接异常，请检查网络设置。" + ex.Message);

					return default(TResult);
				}
				else
				{
					ex.Data.Add(ExceptionDataKeyEnum.RequestAction, request.ToString());

					if (args != null && args.Length > 0)
					{
						ex.Data.Add(ExceptionDataKeyEnum.RequestParameter, args.TryToJson());
					}

					// Here the error is logged only when the current thread is not the one
					// recorded as MainThreadId; on that thread it is only rethrown.
					if (CommonBasicData.MainThreadId != Thread.CurrentThread.ManagedThreadId)
					{
						LogLibrary.ErrorLoggerWrite($@"执行请求({request})时出现异常", ex);
					}

					throw new Exception($@"执行请求({request})时出现异常", ex);
				}
			}
		}

		/// <summary>
		/// 执行网络请求
		/// </summary>
		/// <typeparam name="T">网络请求类型</typeparam>
		/// <typeparam name="TResult">请求结果类型</typeparam>
		/// <param name="request">请求</param>
		/// <param name="args">参数</param>
		/// <returns>返回{TResult}类型的结果</returns>
		public static async Task<TResult> NetworkRequestAsync<T, TResult>(this NetworkRequestEnum request, params object[] args)
		{
			// This overload always asks for the method's result.
			return await NetworkRequestAsync<T, TResult>(request, true, args);
		}

		#endregion

		#region 网络请求方法（非泛型）

		/// <summary>
		/// 执行网络请求
		/// </summary>
		/// <typeparam name="T">网络请求类型</typeparam>
		/// <param name="request">请求</param>
		/// <param name="args">参数</param>
		/// <returns>无返回结果</returns>
		/// <remarks>用于无返回值的时候使用</remarks>
		public static async Task NetworkRequestAsync<T>(this NetworkRequestEnum request, params object[] args)
		{
			// The result is typed as object and discarded.
			await NetworkRequestAsync<T, object>(request, false, args);
		}
		#endregion

		#region 内存管理属性实体
		/// <summary>
		/// 操作打印bll
		/// </summary>
		public static IOperationPrintBLL OperationPrintBll { get; private set; } = new OperationPrintBLL();

		/// <summary>
		/// 调试日志
		/// </summary>
		public static IDebugLogBLL DebugLogBll { get; private set; } = new DebugLogBLL(true);
		#endregion

	}
}
