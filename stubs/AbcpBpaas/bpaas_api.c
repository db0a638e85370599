/*
 * Device stand-in for the Alipay ABCP small-instruction library "bpaas_api.dll" that
 * 006_ZalneVioAliDrive (Ali_Abcp_Drive) loads with kernel32 LoadLibrary and calls. No cashier box is
 * attached; this plain library answers the two calls the drive makes. Under Mono,
 * ZalneVio.AliDrive.dll.config maps "bpaas_api.dll" to this libbpaas_api.so and "kernel32.dll" to the
 * stand-in in stubs/Kernel32, whose LoadLibrary opens this library.
 * Built by the build (stubs/AbcpBpaas/AbcpBpaas.targets): gcc -shared -fPIC -o libbpaas_api.so bpaas_api.c
 *
 * abcp_init: the box counts as connected; on_finish gets code 0 and the init result
 *   {"NConnecterStatus":1,...}.
 * abcp_start_service: on_process gets code 1000 (processing), then on_finish: for "BPaaSCashier" code 0
 *   and a result whose extInfo says the buyer has not paid (subCode WAIT_BUYER_PAY, no tradeNo): like
 *   every payment stand-in it never answers paid. Any other service code finishes with code -1,
 *   sub_code ServiceNotFound.
 * Both answer at once, on the calling thread, passing back the caller's p_arg.
 */
#include <stdio.h>
#include <string.h>
#include <time.h>

typedef void (*abcp_callback)(void *p_arg, int code, const char *sub_code, const char *sub_msg, const char *result);

static unsigned long trace_counter;

static void trace_and_time(char *trace, size_t trace_size, char *local, size_t local_size)
{
    time_t now = time(NULL);
    struct tm tm_now;
    localtime_r(&now, &tm_now);
    strftime(local, local_size, "%Y-%m-%d %H:%M:%S", &tm_now);
    snprintf(trace, trace_size, "standin-%ld-%lu", (long)now, ++trace_counter);
}

void abcp_init(void *p_arg, const char *app_id, const char *app_version, const char *json_param,
               abcp_callback on_process, abcp_callback on_finish)
{
    char trace[64], local[32], result[256];
    (void)app_id; (void)app_version; (void)json_param; (void)on_process;
    trace_and_time(trace, sizeof trace, local, sizeof local);
    snprintf(result, sizeof result,
             "{\"NConnecterStatus\":1,\"NDeviceModel\":\"1\",\"traceId\":\"%s\",\"localTime\":\"%s\"}", trace, local);
    if (on_finish)
        on_finish(p_arg, 0, "", "", result);
}

void abcp_start_service(void *p_arg, const char *app_id, const char *service_code, const char *json_param,
                        abcp_callback on_process, abcp_callback on_finish)
{
    char trace[64], local[32], result[1024];
    (void)app_id; (void)json_param;
    if (on_process)
        on_process(p_arg, 1000, "", "", "");
    if (!on_finish)
        return;
    if (!service_code || strcmp(service_code, "BPaaSCashier") != 0) {
        on_finish(p_arg, -1, "ServiceNotFound", "service not supported", "");
        return;
    }
    trace_and_time(trace, sizeof trace, local, sizeof local);
    snprintf(result, sizeof result,
             "{\"__sync_event__\":false,\"subCode\":\"\",\"subMessage\":\"\",\"success\":true,"
             "\"traceId\":\"%s\",\"localTime\":\"%s\",\"result\":{\"code\":1000,\"mid\":\"\","
             "\"subCode\":\"WAIT_BUYER_PAY\",\"subMessage\":\"waiting for the buyer to pay\","
             "\"extInfo\":\"{\\\"code\\\":1000,\\\"subCode\\\":\\\"WAIT_BUYER_PAY\\\","
             "\\\"subMessage\\\":\\\"waiting for the buyer to pay\\\",\\\"tradeNo\\\":\\\"\\\"}\"}}",
             trace, local);
    on_finish(p_arg, 0, "", "", result);
}
