/*
 * Stand-in for the sampler's driver ALSG_API.dll and the ALS-G autosampler behind it:
 * a simulated ALS-G, built as libALSG_API.so beside the program when it runs off Windows.
 * Every function that Alsg_Api.cs imports is here with the same arguments. The sampler hangs
 * on the COM port given by the environment variable ALSG_SIM_PORT (default 1; 0: no sampler
 * attached; a negative value: the machine has no COM port). Errors are numbered as
 * ALSG_DEF.AlsgErrors; a command that succeeds leaves ERROR_NO. Runs and moves make the
 * sampler busy for a time that grows with the work.
 */
#include <math.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *retVal, int size, const char *filePath);
int64_t WritePrivateProfileString(const char *section, const char *key, const char *val,
                                  const char *filePath);
void profile_resolve_path(const char *path, char *out, size_t size);

typedef int BOOL; /* Boolean as the program marshals it: 4 bytes */

/* ALSG_DEF.AlsgErrors */
enum {
    ERROR_NO = 0, ERROR_PARAMFILE_NOT_FOUND = 1, ERROR_OPEN_IFACE_FAILED = 2,
    ERROR_NO_DEVICE_CONNECTED = 3,
    ERROR_MODE_RANGE = 10, ERROR_INJ_POINT_RANGE = 11, ERROR_START_SIGNAL_RANGE = 12,
    ERROR_GCREADY_CONTACT_RANGE = 13, ERROR_WAIT_POS_RANGE = 14, ERROR_TRAY_TYPE_RANGE = 15,
    ERROR_WASH_STATION_TYPE_RANGE = 16, ERROR_SYRINGE_VOLUME_RANGE = 17,
    ERROR_PLUNGER_ZEROPOS_RANGE = 18, ERROR_Z_UP_SPEED_RANGE = 19, ERROR_Z_DOWN_SPEED_RANGE = 20,
    ERROR_BUZZER_RANGE = 21, ERROR_X_SPEED_RANGE = 22, ERROR_Y_SPEED_RANGE = 23,
    ERROR_INJ_POINT_POS_RANGE = 24, ERROR_SYRINGE_EXCHANGE_POS_RANGE = 25,
    ERROR_TRAY_0_POS_RANGE = 26, ERROR_SAMPLE_TRAY_0_DEPTH_RANGE = 30,
    ERROR_WASH_STATION_POS_RANGE = 34, ERROR_SOLVENT_DEPTH_RANGE = 35,
    ERROR_WASTE_DEPTH_RANGE = 36, ERROR_ISTD_DEPTH_RANGE = 37,
    ERROR_INJ_MODE_TECHNIQUE_RANGE = 41, ERROR_INJ_VOLUME_RANGE = 43,
    ERROR_WASH_SYRINGE_RANGE = 44, ERROR_VALVE_CLEAN_RANGE = 45, ERROR_TRAY_RANGE = 46,
    ERROR_VIAL_RANGE = 47, ERROR_SOLVENT_RANGE = 48, ERROR_WASTE_RANGE = 49,
    ERROR_WASHES_RANGE = 50, ERROR_VOLUME_RANGE = 51, ERROR_DELAY_RANGE = 52,
    ERROR_AXIS_RANGE = 53, ERROR_Z_SPEED_RANGE = 59, ERROR_U_SPEED_RANGE = 60,
    ERROR_Z_POS_RANGE = 61, ERROR_U_POS_RANGE = 62,
    ERROR_CMD = 85, ERROR_NO_HPLC_FUNCTION = 86, ERROR_MISSING_STEP_GOTO_WAIT = 88,
    ERROR_IO_NOT_ENABLED = 89, THROW_ABORT = 100
};

/* ALSG_DEF.WashStationType, SyringeVolume, nINJ_Technique */
enum { WS_SW, WS_SWSWI, WS_SSSWI, WS_SSW, WS_SSW_F };
enum { TECH_SIMPLE, TECH_SANDWICH, TECH_ISTD };

/* status while busy (GetStatus) */
enum { ST_IDLE, ST_RUN, ST_WASH, ST_VALVE_WASH, ST_REFERENCE, ST_INIT, ST_DETERMINE, ST_MOVE };

/* the simulated machine */
#define DLL_VERSION 1.50
#define FIRMWARE_VERSION 2.10
#define FIRMWARE_SUBVERSION 'A'
#define X_AXIS_LENGTH 640.0
#define MAGNET_SPACE 12.5
#define PLUNGER_NULL_POS 3.25
#define PORTS 16
static const double AXIS_MAX[4] = { X_AXIS_LENGTH, 175, 170, 60 }; /* Alsg_Def */
static const double STEP_MM[4] = { 0.025, 0.025, 0.0125, 0.005 };  /* motor steps */
static const double BACKLASH_MM[4] = { 0.04, 0.04, 0.02, 0.01 };
static const double SYRINGE_UL[5] = { 2, 5, 10, 25, 100 };
/* Alsg_Def maxima per syringe: fill solvent, fill sample, injection, eject solvent, eject sample */
static const double MAX_SPEED_GC[5][5] = {
    { 10, 10, 30, 30, 30 }, { 25, 25, 75, 75, 75 }, { 50, 50, 150, 150, 150 },
    { 125, 125, 375, 375, 375 }, { 300, 300, 300, 300, 300 } };
static const double MAX_SPEED_HPLC[5][5] = {
    { 10, 10, 30, 30, 30 }, { 25, 25, 75, 75, 75 }, { 50, 50, 150, 150, 150 },
    { 125, 125, 100, 375, 375 }, { 300, 300, 100, 300, 300 } };
/* taught coordinates of ALSG_DEF.Position: injection points, syringe exchange, trays,
   sample depths, wash stations, solvent, waste and ISTD depths */
static const double TEACH[21][3] = {
    { 120.0, 30.0, 45.0 }, { 160.0, 30.0, 45.0 }, { 200.0, 30.0, 45.0 }, { 240.0, 30.0, 45.0 },
    { 20.0, 10.0, 58.5 },
    { 300.0, 40.0, 20.0 }, { 420.0, 40.0, 20.0 }, { 300.0, 120.0, 20.0 }, { 420.0, 120.0, 20.0 },
    { 300.0, 40.0, 62.0 }, { 420.0, 40.0, 62.0 }, { 300.0, 120.0, 62.0 }, { 420.0, 120.0, 62.0 },
    { 60.0, 90.0, 0.0 }, { 560.0, 90.0, 0.0 },
    { 60.0, 90.0, 55.0 }, { 560.0, 90.0, 55.0 },
    { 60.0, 115.0, 40.0 }, { 560.0, 115.0, 40.0 },
    { 60.0, 140.0, 50.0 }, { 560.0, 140.0, 50.0 } };

static int g_error;
static int g_port;
static char g_data_path[4096];

static struct {
    short mode, inj_points, start_signal, ready_contact, wait_pos, tray[4], ws[2], syr_vol;
    short syr_up, syr_down, buzzer, start_out, active_ws;
    short motor_x, motor_y;
    double inj_pos[4][3], syr_pos[3], plunger_null, tray_pos[4][3], sample_depth[4];
    double ws_pos[2][2], solvent_depth[2], waste_depth[2], istd_depth[2];
} cfg = { 0, 1, 0, 1, 0, { 1, 0, 0, 0 }, { 0, 0 }, 2, 130, 130, 1, 0, 0, 150, 120 };

static struct {
    short inj_point, tech, pumps, solvent, pre[4], post[3], valve[2], insert, retract;
    double volume[5], sample_wash_vol, pre_vol[3], post_vol[3], speed[5], delay[4];
    short inj_nr, inj_position, inj_delay;
    double inj_volume;
} method = { 0, TECH_SIMPLE, 0, 0, { 0 }, { 0 }, { 0 }, 8, 8, { 0.1 }, 0.1 };

static double g_busy_until;
static int g_status;
static int g_strokes, g_injections;
static double g_pos[4];
static int g_motor_current[4] = { 1, 1, 1, 1 };
static double g_syringe_content;
static int g_at_syr_exchange;
static double g_param[2];
static short g_beeps, g_io[4][2];

/* ---------------------------------------------------------------- helpers */

static double now(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec + t.tv_nsec / 1e9;
}

static BOOL fail(int error)
{
    g_error = error;
    return 0;
}

static BOOL ok(void)
{
    g_error = ERROR_NO;
    return 1;
}

static int sim_port(void)
{
    const char *s = getenv("ALSG_SIM_PORT");
    return s ? atoi(s) : 1;
}

static int connected(void)
{
    return g_port != 0 && g_port == sim_port();
}

static int busy(void)
{
    return now() < g_busy_until;
}

/* a command while busy waits behind the work before it */
static void start_work(int status, double seconds)
{
    double t = now();
    g_busy_until = (g_busy_until > t ? g_busy_until : t) + seconds;
    g_status = status;
}

static int in_range(double v, double lo, double hi)
{
    return v >= lo && v <= hi;
}

/* a negative position marks a point not yet calibrated */
static int position_ok(double v, int axis)
{
    return v < 0 || v <= AXIS_MAX[axis];
}

static double syringe_ul(void)
{
    return SYRINGE_UL[cfg.syr_vol];
}

static int tray_max_vials(int type)
{
    static const int VIALS[8] = { 0, 105, 32, 200, 105, 32, 96, 384 }; /* Alsg_Def.GetTrayMaxVials */
    return VIALS[type];
}

static BOOL check_tray_vial(short tray, short vial)
{
    int max;
    if (tray == -100)
        max = 3; /* the wash station's vials */
    else if (tray >= 0 && tray < 4 && cfg.tray[tray] != 0)
        max = tray_max_vials(cfg.tray[tray]);
    else
        return fail(ERROR_TRAY_RANGE);
    if (!in_range(vial, 1, max))
        return fail(ERROR_VIAL_RANGE);
    return ok();
}

/* solvent 0-2 and ISTD (3) of the active wash station */
static int has_solvent(int n)
{
    switch (cfg.ws[cfg.active_ws]) {
    case WS_SW: return n == 0;
    case WS_SWSWI: return n != 2;
    case WS_SSSWI: return 1;
    default: return n == 0 || n == 1;
    }
}

static int max_washes(void)
{
    return cfg.mode == 0 ? 50 : 99; /* Alsg_Def.GetMaxWashes */
}

/* ---------------------------------------------------------------- connection */

int16_t alsgConnect(int16_t nComPort)
{
    int port = sim_port();
    if (port < 0 || nComPort < 0 || nComPort > PORTS) {
        g_port = 0;
        g_error = ERROR_OPEN_IFACE_FAILED;
        return 0;
    }
    if (nComPort == 0)
        nComPort = port;
    if (nComPort == 0 || nComPort != port) {
        g_port = 0;
        g_error = ERROR_NO_DEVICE_CONNECTED;
        return 0;
    }
    g_port = nComPort;
    ok();
    return nComPort;
}

BOOL alsgCheckConnection(void)
{
    return connected() ? ok() : fail(ERROR_NO_DEVICE_CONNECTED);
}

BOOL alsgDisConnect(void)
{
    g_port = 0;
    return ok();
}

int16_t alsgGetDevicePortNo(void)
{
    return (int16_t)g_port;
}

double alsgGetDllVersion(void)
{
    return DLL_VERSION;
}

int16_t alsgGetError(void)
{
    return (int16_t)g_error;
}

/* ---------------------------------------------------------------- configuration */

BOOL alsgSetConfigMode(int16_t nMode)
{
    if (!in_range(nMode, 0, 1))
        return fail(ERROR_MODE_RANGE);
    cfg.mode = nMode;
    return ok();
}

BOOL alsgSetConfigInjPoints(int16_t nMaxInjPoint)
{
    if (!in_range(nMaxInjPoint, 1, 4))
        return fail(ERROR_INJ_POINT_RANGE);
    cfg.inj_points = nMaxInjPoint;
    return ok();
}

BOOL alsgSetConfigStartSignal(int16_t nContact)
{
    if (!in_range(nContact, 0, 1))
        return fail(ERROR_START_SIGNAL_RANGE);
    cfg.start_signal = nContact;
    return ok();
}

BOOL alsgSetConfigReadyContact(int16_t nLogic)
{
    if (!in_range(nLogic, 0, 1))
        return fail(ERROR_GCREADY_CONTACT_RANGE);
    cfg.ready_contact = nLogic;
    return ok();
}

BOOL alsgSetConfigWaitPos(int16_t nWaitPos)
{
    if (!in_range(nWaitPos, 0, 1))
        return fail(ERROR_WAIT_POS_RANGE);
    cfg.wait_pos = nWaitPos;
    return ok();
}

BOOL alsgSetConfigTray(int16_t nTray, int16_t nTrayTyp)
{
    if (!in_range(nTray, 0, 3))
        return fail(ERROR_TRAY_RANGE);
    if (!in_range(nTrayTyp, 0, 7))
        return fail(ERROR_TRAY_TYPE_RANGE);
    cfg.tray[nTray] = nTrayTyp;
    return ok();
}

BOOL alsgSetConfigTrayMetrics(int16_t nTray, int16_t nVials, int16_t nCols, int16_t nRows,
                              double dColDist, double dRowDist)
{
    if (!in_range(nTray, 0, 3))
        return fail(ERROR_TRAY_RANGE);
    if (nCols <= 0 || nRows <= 0 || !in_range(nVials, 1, nCols * nRows)
        || dColDist <= 0 || dRowDist <= 0
        || (nCols - 1) * dColDist > AXIS_MAX[0] || (nRows - 1) * dRowDist > AXIS_MAX[1])
        return fail(ERROR_TRAY_TYPE_RANGE);
    return ok();
}

/* station 1 may be -1: no second station */
BOOL alsgSetConfigWashStation(int16_t aWashStation, int16_t nType)
{
    if (!in_range(aWashStation, 0, 1) || !in_range(nType, aWashStation == 1 ? -1 : 0, 4))
        return fail(ERROR_WASH_STATION_TYPE_RANGE);
    cfg.ws[aWashStation] = nType;
    return ok();
}

BOOL alsgSetConfigActiveWashStation(int16_t aWashStation)
{
    if (!in_range(aWashStation, 0, 1) || cfg.ws[aWashStation] < 0)
        return fail(ERROR_WASH_STATION_TYPE_RANGE);
    cfg.active_ws = aWashStation;
    return ok();
}

BOOL alsgSetConfigSyringeVol(int16_t nSyrVol)
{
    if (!in_range(nSyrVol, 0, 4))
        return fail(ERROR_SYRINGE_VOLUME_RANGE);
    cfg.syr_vol = nSyrVol;
    return ok();
}

BOOL alsgSetConfigSyringeSpeed(int16_t nzUpSpeed, int16_t nzDownSpeed)
{
    if (!in_range(nzUpSpeed, 1, 130))
        return fail(ERROR_Z_UP_SPEED_RANGE);
    if (!in_range(nzDownSpeed, 1, 180))
        return fail(ERROR_Z_DOWN_SPEED_RANGE);
    cfg.syr_up = nzUpSpeed;
    cfg.syr_down = nzDownSpeed;
    return ok();
}

BOOL alsgSetConfigStartCycleBuzzer(int16_t nBuzzer)
{
    if (!in_range(nBuzzer, 0, 1))
        return fail(ERROR_BUZZER_RANGE);
    cfg.buzzer = nBuzzer;
    return ok();
}

BOOL alsgSetConfigMomentStartOut(int16_t nMomentStartOut)
{
    if (!in_range(nMomentStartOut, 0, 1))
        return fail(ERROR_START_SIGNAL_RANGE);
    cfg.start_out = nMomentStartOut;
    return ok();
}

/* ---------------------------------------------------------------- installation */

BOOL alsgSetInstallMotorSpeed(int16_t nxSpeed, int16_t nySpeed)
{
    if (!in_range(nxSpeed, 60, 260))
        return fail(ERROR_X_SPEED_RANGE);
    if (!in_range(nySpeed, 60, 250))
        return fail(ERROR_Y_SPEED_RANGE);
    cfg.motor_x = nxSpeed;
    cfg.motor_y = nySpeed;
    return ok();
}

static int xyz_ok(double x, double y, double z)
{
    return position_ok(x, 0) && position_ok(y, 1) && position_ok(z, 2);
}

static void set_xyz(double *dst, double x, double y, double z)
{
    dst[0] = x;
    dst[1] = y;
    dst[2] = z;
}

BOOL alsgSetInstallInjPointPos(int16_t nInj, double dxPos, double dyPos, double dzPos)
{
    if (!in_range(nInj, 0, 3))
        return fail(ERROR_INJ_POINT_RANGE);
    if (!xyz_ok(dxPos, dyPos, dzPos))
        return fail(ERROR_INJ_POINT_POS_RANGE);
    set_xyz(cfg.inj_pos[nInj], dxPos, dyPos, dzPos);
    return ok();
}

BOOL alsgSetInstallSyringeExchangePos(double dxPos, double dyPos, double dzPos)
{
    if (!xyz_ok(dxPos, dyPos, dzPos))
        return fail(ERROR_SYRINGE_EXCHANGE_POS_RANGE);
    set_xyz(cfg.syr_pos, dxPos, dyPos, dzPos);
    return ok();
}

BOOL alsgSetInstallPlungerNullPos(double duPos)
{
    if (!position_ok(duPos, 3))
        return fail(ERROR_PLUNGER_ZEROPOS_RANGE);
    cfg.plunger_null = duPos;
    return ok();
}

BOOL alsgSetInstallTrayPos(int16_t nTray, double dxPos, double dyPos, double dzPos)
{
    if (!in_range(nTray, 0, 3))
        return fail(ERROR_TRAY_RANGE);
    if (!xyz_ok(dxPos, dyPos, dzPos))
        return fail(ERROR_TRAY_0_POS_RANGE + nTray);
    set_xyz(cfg.tray_pos[nTray], dxPos, dyPos, dzPos);
    return ok();
}

BOOL alsgSetInstallTraySampleDepth(int16_t nTray, double dzDepth)
{
    if (!in_range(nTray, 0, 3))
        return fail(ERROR_TRAY_RANGE);
    if (!position_ok(dzDepth, 2))
        return fail(ERROR_SAMPLE_TRAY_0_DEPTH_RANGE + nTray);
    cfg.sample_depth[nTray] = dzDepth;
    return ok();
}

/* the wash station calls without a station number apply to the active wash station */
BOOL alsgSetInstallWashStationPos(double dxPos, double dyPos)
{
    if (!position_ok(dxPos, 0) || !position_ok(dyPos, 1))
        return fail(ERROR_WASH_STATION_POS_RANGE);
    cfg.ws_pos[cfg.active_ws][0] = dxPos;
    cfg.ws_pos[cfg.active_ws][1] = dyPos;
    return ok();
}

static BOOL set_depth(double *depths, double dzDepth, int error)
{
    if (!position_ok(dzDepth, 2))
        return fail(error);
    depths[cfg.active_ws] = dzDepth;
    return ok();
}

BOOL alsgSetInstallWashStationSolventDepth(double dzDepth)
{
    return set_depth(cfg.solvent_depth, dzDepth, ERROR_SOLVENT_DEPTH_RANGE);
}

BOOL alsgSetInstallWashStationWasteDepth(double dzDepth)
{
    return set_depth(cfg.waste_depth, dzDepth, ERROR_WASTE_DEPTH_RANGE);
}

BOOL alsgSetInstallWashStationISTDDepth(double dzDepth)
{
    return set_depth(cfg.istd_depth, dzDepth, ERROR_ISTD_DEPTH_RANGE);
}

BOOL alsgInstallTeach(void *handle, int16_t nCalib, BOOL bManual,
                      double *xPos, double *yPos, double *zPos)
{
    (void)handle;
    (void)bManual;
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED);
    if (!in_range(nCalib, 0, 20))
        return fail(ERROR_CMD);
    *xPos = TEACH[nCalib][0];
    *yPos = TEACH[nCalib][1];
    *zPos = TEACH[nCalib][2];
    set_xyz(g_pos, *xPos, *yPos, *zPos);
    return ok();
}

/* ---------------------------------------------------------------- parameter file */

BOOL alsgSetDataPath(const char *strDataFilePath)
{
    snprintf(g_data_path, sizeof g_data_path, "%s", strDataFilePath ? strDataFilePath : "");
    return ok();
}

/* a full path, or a name in the data folder */
static void param_file(const char *name, char *out, size_t size)
{
    char path[8192];
    if (strchr(name, '/') || strchr(name, '\\'))
        snprintf(path, sizeof path, "%s", name);
    else
        snprintf(path, sizeof path, "%s/%s", g_data_path, name);
    profile_resolve_path(path, out, size);
}

static double read_value(const char *file, const char *section, const char *key, double def)
{
    char text[256];
    GetPrivateProfileString(section, key, "", text, sizeof text, file);
    return text[0] ? strtod(text, NULL) : def;
}

static void write_value(const char *file, const char *section, const char *key, double value, int digits)
{
    char text[64];
    snprintf(text, sizeof text, "%.*f", digits, value);
    WritePrivateProfileString(section, key, text, file);
}

/* the keys of Alsg.ReadParameterFile, each with the setter that checks it */
#define CFG(key) read_value(file, "Configuration", key, 0)
#define INS(key) read_value(file, "Installation", key, -1)

BOOL alsgReadInit(const char *strFileName)
{
    char file[4096], key[64];
    FILE *f;
    int i, error = ERROR_NO;
    double active;

    param_file(strFileName ? strFileName : "", file, sizeof file);
    f = fopen(file, "r");
    if (f == NULL)
        return fail(ERROR_PARAMFILE_NOT_FOUND);
    fclose(f);

#define CHECK(call) do { if (!(call) && error == ERROR_NO) error = g_error; } while (0)
    CHECK(alsgSetConfigMode((int16_t)CFG("MODE")));
    CHECK(alsgSetConfigInjPoints((int16_t)CFG("NIP")));
    CHECK(alsgSetConfigStartSignal((int16_t)CFG("SS")));
    CHECK(alsgSetConfigReadyContact((int16_t)CFG("GCRC")));
    CHECK(alsgSetConfigWaitPos((int16_t)CFG("WP")));
    for (i = 0; i < 4; i++) {
        snprintf(key, sizeof key, "TS[%d]", i);
        CHECK(alsgSetConfigTray((int16_t)i, (int16_t)CFG(key)));
    }
    CHECK(alsgSetConfigWashStation(0, (int16_t)CFG("WS_TYP")));
    CHECK(alsgSetConfigWashStation(1, (int16_t)CFG("WS2_TYP")));
    CHECK(alsgSetConfigSyringeVol((int16_t)CFG("SYR_VOL")));
    CHECK(alsgSetInstallPlungerNullPos(CFG("PLUNGER_NULLPOS")));
    CHECK(alsgSetConfigSyringeSpeed((int16_t)CFG("SYR_SPEED_UP"), (int16_t)CFG("SYR_SPEED_DOWN")));
    CHECK(alsgSetConfigStartCycleBuzzer((int16_t)CFG("BUZZER")));
    CHECK(alsgSetConfigMomentStartOut((int16_t)CFG("MOMENT_START_OUT")));

    CHECK(alsgSetInstallMotorSpeed((int16_t)INS("MS_x"), (int16_t)INS("MS_y")));
    for (i = 0; i < 4; i++) {
        char kx[32], ky[32], kz[32];
        snprintf(kx, sizeof kx, "INJ_POINT_x[%d]", i);
        snprintf(ky, sizeof ky, "INJ_POINT_y[%d]", i);
        snprintf(kz, sizeof kz, "INJ_POINT_z[%d]", i);
        CHECK(alsgSetInstallInjPointPos((int16_t)i, INS(kx), INS(ky), INS(kz)));
        snprintf(kx, sizeof kx, "TRAY_x[%d]", i);
        snprintf(ky, sizeof ky, "TRAY_y[%d]", i);
        snprintf(kz, sizeof kz, "TRAY_z[%d]", i);
        CHECK(alsgSetInstallTrayPos((int16_t)i, INS(kx), INS(ky), INS(kz)));
        snprintf(kz, sizeof kz, "SAMPLE_z[%d]", i);
        CHECK(alsgSetInstallTraySampleDepth((int16_t)i, INS(kz)));
    }
    CHECK(alsgSetInstallSyringeExchangePos(INS("SYR_POS_x"), INS("SYR_POS_y"), INS("SYR_POS_z")));
    active = CFG("WS_ACTIVE");
    for (i = 0; i < 2; i++) {
        cfg.active_ws = (short)i;
        CHECK(alsgSetInstallWashStationPos(INS(i ? "WASH_STAT2_x" : "WASH_STAT_x"),
                                           INS(i ? "WASH_STAT2_y" : "WASH_STAT_y")));
        CHECK(alsgSetInstallWashStationSolventDepth(INS(i ? "SOLVENT2_z" : "SOLVENT_z")));
        CHECK(alsgSetInstallWashStationWasteDepth(INS(i ? "WASTE2_z" : "WASTE_z")));
        CHECK(alsgSetInstallWashStationISTDDepth(INS(i ? "ISTD2_z" : "ISTD_z")));
    }
    cfg.active_ws = 0;
    CHECK(alsgSetConfigActiveWashStation((int16_t)active));
#undef CHECK
    return error == ERROR_NO ? ok() : fail(error);
}

BOOL alsgSaveParameterFile(const char *aFile)
{
    char file[4096], key[64];
    int i;

    param_file(aFile ? aFile : "", file, sizeof file);
    write_value(file, "Configuration", "MODE", cfg.mode, 0);
    write_value(file, "Configuration", "NIP", cfg.inj_points, 0);
    write_value(file, "Configuration", "SS", cfg.start_signal, 0);
    write_value(file, "Configuration", "GCRC", cfg.ready_contact, 0);
    write_value(file, "Configuration", "WP", cfg.wait_pos, 0);
    for (i = 0; i < 4; i++) {
        snprintf(key, sizeof key, "TS[%d]", i);
        write_value(file, "Configuration", key, cfg.tray[i], 0);
    }
    write_value(file, "Configuration", "WS_ACTIVE", cfg.active_ws, 0);
    write_value(file, "Configuration", "WS_TYP", cfg.ws[0], 0);
    write_value(file, "Configuration", "WS2_TYP", cfg.ws[1], 0);
    write_value(file, "Configuration", "SYR_VOL", cfg.syr_vol, 0);
    write_value(file, "Configuration", "PLUNGER_NULLPOS", cfg.plunger_null, 3);
    write_value(file, "Configuration", "SYR_SPEED_UP", cfg.syr_up, 0);
    write_value(file, "Configuration", "SYR_SPEED_DOWN", cfg.syr_down, 0);
    write_value(file, "Configuration", "BUZZER", cfg.buzzer, 0);
    write_value(file, "Configuration", "MOMENT_START_OUT", cfg.start_out, 0);
    write_value(file, "Installation", "MS_x", cfg.motor_x, 0);
    write_value(file, "Installation", "MS_y", cfg.motor_y, 0);
    for (i = 0; i < 4; i++) {
        static const char *AXES = "xyz";
        int a;
        for (a = 0; a < 3; a++) {
            snprintf(key, sizeof key, "INJ_POINT_%c[%d]", AXES[a], i);
            write_value(file, "Installation", key, cfg.inj_pos[i][a], 3);
            snprintf(key, sizeof key, "TRAY_%c[%d]", AXES[a], i);
            write_value(file, "Installation", key, cfg.tray_pos[i][a], 3);
        }
        snprintf(key, sizeof key, "SAMPLE_z[%d]", i);
        write_value(file, "Installation", key, cfg.sample_depth[i], 3);
    }
    write_value(file, "Installation", "SYR_POS_x", cfg.syr_pos[0], 3);
    write_value(file, "Installation", "SYR_POS_y", cfg.syr_pos[1], 3);
    write_value(file, "Installation", "SYR_POS_z", cfg.syr_pos[2], 3);
    for (i = 0; i < 2; i++) {
        write_value(file, "Installation", i ? "WASH_STAT2_x" : "WASH_STAT_x", cfg.ws_pos[i][0], 3);
        write_value(file, "Installation", i ? "WASH_STAT2_y" : "WASH_STAT_y", cfg.ws_pos[i][1], 3);
        write_value(file, "Installation", i ? "SOLVENT2_z" : "SOLVENT_z", cfg.solvent_depth[i], 3);
        write_value(file, "Installation", i ? "WASTE2_z" : "WASTE_z", cfg.waste_depth[i], 3);
        write_value(file, "Installation", i ? "ISTD2_z" : "ISTD_z", cfg.istd_depth[i], 3);
    }
    return ok();
}

/* ---------------------------------------------------------------- method */

BOOL alsgSetMethodInjPointNo(int16_t nInjPoint)
{
    if (!in_range(nInjPoint, 0, cfg.inj_points - 1))
        return fail(ERROR_INJ_POINT_RANGE);
    method.inj_point = nInjPoint;
    return ok();
}

static BOOL set_injection(short tech, const double *volume, int n)
{
    double total = 0;
    int i;
    for (i = 0; i < n; i++) {
        if (volume[i] < 0)
            return fail(ERROR_INJ_VOLUME_RANGE);
        total += volume[i];
    }
    if (total > syringe_ul())
        return fail(ERROR_INJ_VOLUME_RANGE);
    method.tech = tech;
    memset(method.volume, 0, sizeof method.volume);
    memcpy(method.volume, volume, sizeof(double) * (size_t)n);
    return ok();
}

BOOL alsgSetMethodSimpleInjection(double dSampleVolume, int16_t nPumps, double dAirGapVolume)
{
    double v[2] = { dSampleVolume, dAirGapVolume };
    if (dSampleVolume <= 0)
        return fail(ERROR_INJ_VOLUME_RANGE);
    if (!in_range(nPumps, 0, 100))
        return fail(ERROR_WASHES_RANGE);
    if (!set_injection(TECH_SIMPLE, v, 2))
        return 0;
    method.pumps = nPumps;
    return 1;
}

BOOL alsgSetMethodSandwichInjection(int16_t nSolvent, double dSolventVolume, double dAirGapVolumePre,
                                    double dSampleVolume, double dAirGapVolumePost)
{
    double v[4] = { dSolventVolume, dAirGapVolumePre, dSampleVolume, dAirGapVolumePost };
    if (!in_range(nSolvent, 0, 2))
        return fail(ERROR_SOLVENT_RANGE);
    if (dSampleVolume <= 0)
        return fail(ERROR_INJ_VOLUME_RANGE);
    if (!set_injection(TECH_SANDWICH, v, 4))
        return 0;
    method.solvent = nSolvent;
    return 1;
}

BOOL alsgSetMethodISTDInjection(double dAirGapVolumePre, double dISTDVolume, double dAirGapVolumePost,
                                double dSampleVolume, double dAirGapVolume)
{
    double v[5] = { dAirGapVolumePre, dISTDVolume, dAirGapVolumePost, dSampleVolume, dAirGapVolume };
    if (cfg.mode != 0)
        return fail(ERROR_INJ_MODE_TECHNIQUE_RANGE);
    if (dSampleVolume <= 0 || dISTDVolume <= 0)
        return fail(ERROR_INJ_VOLUME_RANGE);
    return set_injection(TECH_ISTD, v, 5);
}

BOOL alsgSetMethodPreInjWashes(int16_t nSolvent1, int16_t nSolvent2, int16_t nSolvent3, int16_t nSample)
{
    if (!in_range(nSolvent1, 0, 50) || !in_range(nSolvent2, 0, 50) || !in_range(nSolvent3, 0, 50)
        || !in_range(nSample, 0, 50))
        return fail(ERROR_WASH_SYRINGE_RANGE);
    method.pre[0] = nSolvent1;
    method.pre[1] = nSolvent2;
    method.pre[2] = nSolvent3;
    method.pre[3] = nSample;
    return ok();
}

BOOL alsgSetMethodPostInjWashes(int16_t nSolvent1, int16_t nSolvent2, int16_t nSolvent3)
{
    if (!in_range(nSolvent1, 0, 50) || !in_range(nSolvent2, 0, 50) || !in_range(nSolvent3, 0, 50))
        return fail(ERROR_WASH_SYRINGE_RANGE);
    method.post[0] = nSolvent1;
    method.post[1] = nSolvent2;
    method.post[2] = nSolvent3;
    return ok();
}

BOOL alsgSetMethodSampleWashVol(double dWashVol)
{
    if (dWashVol <= 0 || dWashVol > syringe_ul())
        return fail(ERROR_VOLUME_RANGE);
    method.sample_wash_vol = dWashVol;
    return ok();
}

static BOOL set_wash_volumes(double *dst, double v1, double v2, double v3)
{
    double v[3] = { v1, v2, v3 };
    int i;
    for (i = 0; i < 3; i++)
        if (!in_range(v[i], 0, syringe_ul()))
            return fail(ERROR_VOLUME_RANGE);
    memcpy(dst, v, sizeof v);
    return ok();
}

BOOL alsgSetMethodPreInjWashVol(double dWashVolSolvent1, double dWashVolSolvent2, double dWashVolSolvent3)
{
    return set_wash_volumes(method.pre_vol, dWashVolSolvent1, dWashVolSolvent2, dWashVolSolvent3);
}

BOOL alsgSetMethodPostInjWashVol(double dWashVolSolvent1, double dWashVolSolvent2, double dWashVolSolvent3)
{
    return set_wash_volumes(method.post_vol, dWashVolSolvent1, dWashVolSolvent2, dWashVolSolvent3);
}

BOOL alsgSetMethodValveWashes(int16_t nSolvent1, int16_t nSolvent2)
{
    if (!in_range(nSolvent1, 0, 99) || !in_range(nSolvent2, 0, 99))
        return fail(ERROR_VALVE_CLEAN_RANGE);
    method.valve[0] = nSolvent1;
    method.valve[1] = nSolvent2;
    return ok();
}

BOOL alsgSetMethodSpeed(double dSolventDraw, double dFSampleDraw, double dInj, double dSolventDisp,
                        double dSampleDisp, int16_t nSyrInsertSpeed)
{
    double v[5] = { dSolventDraw, dFSampleDraw, dInj, dSolventDisp, dSampleDisp };
    const double *max = cfg.mode == 0 ? MAX_SPEED_GC[cfg.syr_vol] : MAX_SPEED_HPLC[cfg.syr_vol];
    int i;
    for (i = 0; i < 5; i++)
        if (!in_range(v[i], 0.1, max[i]))
            return fail(ERROR_U_SPEED_RANGE);
    if (!in_range(nSyrInsertSpeed, 1, 300))
        return fail(ERROR_Z_SPEED_RANGE);
    memcpy(method.speed, v, sizeof v);
    method.insert = nSyrInsertSpeed;
    return ok();
}

BOOL alsgSetMethodSyringeRetractionSpeed(int16_t nSpeed)
{
    if (!in_range(nSpeed, 1, 300))
        return fail(ERROR_Z_SPEED_RANGE);
    method.retract = nSpeed;
    return ok();
}

BOOL alsgSetMethodDelay(double dPreInjDelay, double dPostInjDelay, int16_t nViscDelay, int16_t nSolvDelay)
{
    if (!in_range(dPreInjDelay, 0, 10) || !in_range(dPostInjDelay, 0, 10)
        || !in_range(nViscDelay, 0, 100) || !in_range(nSolvDelay, 0, 100))
        return fail(ERROR_DELAY_RANGE);
    method.delay[0] = dPreInjDelay;
    method.delay[1] = dPostInjDelay;
    method.delay[2] = nViscDelay;
    method.delay[3] = nSolvDelay;
    return ok();
}

BOOL alsgSetMetInjectionPoint(int16_t aInjectionNr, int16_t aInjPosition, int16_t aInjDelay, double aVolume)
{
    if (!in_range(aInjectionNr, 0, 3) || !in_range(aInjPosition, 0, cfg.inj_points - 1))
        return fail(ERROR_INJ_POINT_RANGE);
    if (!in_range(aInjDelay, 0, 100))
        return fail(ERROR_DELAY_RANGE);
    if (aVolume <= 0 || aVolume > syringe_ul())
        return fail(ERROR_INJ_VOLUME_RANGE);
    method.inj_nr = aInjectionNr;
    method.inj_position = aInjPosition;
    method.inj_delay = aInjDelay;
    method.inj_volume = aVolume;
    return ok();
}

/* ---------------------------------------------------------------- runs */

#define SECONDS_PER_STROKE 0.002
#define SECONDS_PER_MOVE 0.1

static BOOL run(short nTray, short nVial, short nReps, double factor)
{
    int strokes;
    g_strokes = g_injections = 0;
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED);
    if (!check_tray_vial(nTray, nVial))
        return 0;
    if (nReps < 1)
        return fail(ERROR_WASHES_RANGE);
    /* per injection: pre-washes, filling pumps, the filling, the injection, post-washes */
    strokes = method.pre[0] + method.pre[1] + method.pre[2] + method.pre[3]
              + (method.tech == TECH_SIMPLE ? method.pumps : 0) + 2
              + method.post[0] + method.post[1] + method.post[2];
    if (cfg.mode == 1)
        strokes += method.valve[0] + method.valve[1];
    g_strokes = strokes * nReps;
    g_injections = nReps;
    start_work(ST_RUN, factor * (SECONDS_PER_MOVE * 4 * nReps + SECONDS_PER_STROKE * g_strokes
                                 + (method.delay[0] + method.delay[1]) / 100.0));
    g_syringe_content = 0;
    return ok();
}

BOOL alsgRunMethod(int16_t nTray, int16_t nVial, int16_t nReps)
{
    return run(nTray, nVial, nReps, 1.0);
}

/* quick motion: the next sample is prepared ahead */
BOOL alsgRunEnhMethod(int16_t nTray, int16_t nVial, BOOL aPrepAhead)
{
    return run(nTray, nVial, 1, aPrepAhead ? 0.7 : 1.0);
}

/* modes: solvent 1-3, sample, ISTD */
BOOL alsgRunSyringeWash(int16_t nMode, int16_t nTray, int16_t nVial, int16_t nWashes)
{
    g_strokes = g_injections = 0;
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED);
    if (!in_range(nMode, 0, 4))
        return fail(ERROR_WASH_SYRINGE_RANGE);
    if (nMode == 3 && !check_tray_vial(nTray, nVial))
        return 0;
    if (nMode != 3 && !has_solvent(nMode == 4 ? 3 : nMode))
        return fail(ERROR_SOLVENT_RANGE);
    if (!in_range(nWashes, 1, max_washes()))
        return fail(ERROR_WASHES_RANGE);
    g_strokes = nWashes;
    start_work(ST_WASH, SECONDS_PER_MOVE * 2 + SECONDS_PER_STROKE * nWashes);
    return ok();
}

/* HPLC model: modes solvent 1 and 2 */
BOOL alsgRunValveWash(int16_t nMode, int16_t nWashes)
{
    g_strokes = g_injections = 0;
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED);
    if (cfg.mode != 1)
        return fail(ERROR_NO_HPLC_FUNCTION);
    if (!in_range(nMode, 0, 1))
        return fail(ERROR_VALVE_CLEAN_RANGE);
    if (!has_solvent(nMode))
        return fail(ERROR_SOLVENT_RANGE);
    if (!in_range(nWashes, 1, 99))
        return fail(ERROR_WASHES_RANGE);
    g_strokes = nWashes;
    start_work(ST_VALVE_WASH, SECONDS_PER_MOVE * 2 + SECONDS_PER_STROKE * nWashes);
    return ok();
}

static double move_seconds(int axis, double to)
{
    return SECONDS_PER_MOVE * fabs(to - g_pos[axis]) / AXIS_MAX[axis] + 0.01;
}

/* direction 0: to the reference switch at 0, 1: to the axis end */
BOOL alsgRunReference(int16_t nAxis, int16_t nDirection)
{
    double to;
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED);
    if (!in_range(nAxis, 0, 3) || !in_range(nDirection, 0, 1))
        return fail(ERROR_AXIS_RANGE);
    to = nDirection ? AXIS_MAX[nAxis] : 0;
    start_work(ST_REFERENCE, move_seconds(nAxis, to));
    g_pos[nAxis] = to;
    return ok();
}

BOOL alsgRunInit(int16_t aWashStation)
{
    int a;
    double seconds = 0;
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED);
    if (!in_range(aWashStation, 0, 1) || cfg.ws[aWashStation] < 0)
        return fail(ERROR_WASH_STATION_TYPE_RANGE);
    for (a = 0; a < 4; a++) {
        seconds += move_seconds(a, 0);
        g_pos[a] = 0;
    }
    g_pos[0] = cfg.wait_pos ? AXIS_MAX[0] : 0;
    start_work(ST_INIT, seconds + SECONDS_PER_MOVE);
    return ok();
}

BOOL alsgRunAbort(void)
{
    if (busy()) {
        g_busy_until = now();
        g_status = ST_IDLE;
        return fail(THROW_ABORT);
    }
    return ok();
}

BOOL alsgGetBusy(void)
{
    return busy();
}

int16_t alsgGetStatus(void)
{
    return busy() ? (int16_t)g_status : ST_IDLE;
}

int alsgGetDiagPlungerStrokes(void)
{
    return g_strokes;
}

int alsgGetDiagInjections(void)
{
    return g_injections;
}

BOOL alsgDetermineAutoWidth(int16_t aAxis)
{
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED);
    if (aAxis != 0)
        return fail(ERROR_AXIS_RANGE);
    start_work(ST_DETERMINE, move_seconds(0, AXIS_MAX[0]) + move_seconds(0, 0));
    g_pos[0] = 0;
    g_param[0] = X_AXIS_LENGTH;
    return ok();
}

BOOL alsgDetermineMagnetSpace(void)
{
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED);
    start_work(ST_DETERMINE, move_seconds(2, AXIS_MAX[2]) + move_seconds(2, 0));
    g_pos[2] = 0;
    g_param[1] = MAGNET_SPACE;
    return ok();
}

/* ALSG_DEF.AlsgParam */
double alsgGetParam(int16_t aParam)
{
    if (!in_range(aParam, 0, 1)) {
        g_error = ERROR_CMD;
        return 0;
    }
    return g_param[aParam];
}

BOOL alsgSetParam(int16_t aParam, double aSet)
{
    if (!in_range(aParam, 0, 1))
        return fail(ERROR_CMD);
    g_param[aParam] = aSet;
    return ok();
}

BOOL alsgBeep(int16_t nReps)
{
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED);
    if (!in_range(nReps, 1, 10))
        return fail(ERROR_BUZZER_RANGE);
    g_beeps = nReps;
    return ok();
}

/* devices 0-3, functions 0-1 */
BOOL alsgSetIO(int16_t nDev, int16_t nFunc, int16_t nVal)
{
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED);
    if (!in_range(nDev, 0, 3) || !in_range(nFunc, 0, 1))
        return fail(ERROR_IO_NOT_ENABLED);
    if (!in_range(nVal, 0, 1))
        return fail(ERROR_CMD);
    g_io[nDev][nFunc] = nVal;
    return ok();
}

/* ---------------------------------------------------------------- steps */

static BOOL step_to(const double *xyz, double rel_depth, int error)
{
    int a;
    double seconds = 0;
    if (xyz[0] < 0 || xyz[1] < 0 || xyz[2] < 0)
        return fail(error); /* not calibrated */
    if (!in_range(rel_depth, 0, 1))
        return fail(error);
    for (a = 0; a < 3; a++) {
        double to = a == 2 ? xyz[2] * rel_depth : xyz[a];
        seconds += move_seconds(a, to);
        g_pos[a] = to;
    }
    start_work(ST_MOVE, seconds);
    return ok();
}

BOOL alsgStepGoToVial(int16_t nTray, int16_t nPos, double dRelDepth)
{
    double xyz[3];
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED);
    if (!check_tray_vial(nTray, nPos))
        return 0;
    if (nTray == -100)
        set_xyz(xyz, cfg.ws_pos[cfg.active_ws][0], cfg.ws_pos[cfg.active_ws][1], cfg.solvent_depth[cfg.active_ws]);
    else
        set_xyz(xyz, cfg.tray_pos[nTray][0], cfg.tray_pos[nTray][1], cfg.sample_depth[nTray]);
    return step_to(xyz, dRelDepth, nTray == -100 ? ERROR_WASH_STATION_POS_RANGE : ERROR_TRAY_0_POS_RANGE + nTray);
}

BOOL alsgStepGoToInject(int16_t nInjPoint, double dRelDepth)
{
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED);
    if (!in_range(nInjPoint, 0, cfg.inj_points - 1))
        return fail(ERROR_INJ_POINT_RANGE);
    return step_to(cfg.inj_pos[nInjPoint], dRelDepth, ERROR_INJ_POINT_POS_RANGE);
}

static BOOL step_to_wash_station(short ws, double depth, double rel_depth, int error)
{
    double xyz[3];
    set_xyz(xyz, cfg.ws_pos[ws][0], cfg.ws_pos[ws][1], depth);
    return step_to(xyz, rel_depth, error);
}

BOOL alsgStepGoToSolvent(int16_t aWashStation, int16_t nPos, double dRelDepth)
{
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED);
    if (!in_range(aWashStation, 0, 1) || cfg.ws[aWashStation] < 0)
        return fail(ERROR_WASH_STATION_TYPE_RANGE);
    if (!in_range(nPos, 0, 2))
        return fail(ERROR_SOLVENT_RANGE);
    return step_to_wash_station(aWashStation, cfg.solvent_depth[aWashStation], dRelDepth, ERROR_SOLVENT_DEPTH_RANGE);
}

BOOL alsgStepGoToWaste(int16_t aWashStation, int16_t nPos, double dRelDepth)
{
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED);
    if (!in_range(aWashStation, 0, 1) || cfg.ws[aWashStation] < 0)
        return fail(ERROR_WASH_STATION_TYPE_RANGE);
    if (!in_range(nPos, 0, 1))
        return fail(ERROR_WASTE_RANGE);
    return step_to_wash_station(aWashStation, cfg.waste_depth[aWashStation], dRelDepth, ERROR_WASTE_DEPTH_RANGE);
}

BOOL alsgStepGoToWait(int16_t aWashStation)
{
    double xyz[3];
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED);
    if (!in_range(aWashStation, 0, 1) || cfg.ws[aWashStation] < 0)
        return fail(ERROR_WASH_STATION_TYPE_RANGE);
    set_xyz(xyz, cfg.wait_pos ? AXIS_MAX[0] : 0, 0, 0);
    return step_to(xyz, 1, ERROR_WAIT_POS_RANGE);
}

BOOL alsgStepDraw(double dAmount, double dSpeed)
{
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED);
    if (dAmount <= 0 || g_syringe_content + dAmount > syringe_ul())
        return fail(ERROR_VOLUME_RANGE);
    if (dSpeed <= 0)
        return fail(ERROR_U_SPEED_RANGE);
    g_syringe_content += dAmount;
    start_work(ST_MOVE, dAmount / dSpeed / 100.0 + 0.01);
    return ok();
}

BOOL alsgStepDispense(double dAmount, double dSpeed)
{
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED);
    if (dAmount <= 0 || dAmount > g_syringe_content)
        return fail(ERROR_VOLUME_RANGE);
    if (dSpeed <= 0)
        return fail(ERROR_U_SPEED_RANGE);
    g_syringe_content -= dAmount;
    start_work(ST_MOVE, dAmount / dSpeed / 100.0 + 0.01);
    return ok();
}

/* step 0: to the syringe exchange position; step 1: back, giving the plunger null position found */
double alsgStepGoToSyrExchange(int16_t nStep)
{
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED) - 1;
    if (nStep == 0) {
        if (!step_to(cfg.syr_pos, 1, ERROR_SYRINGE_EXCHANGE_POS_RANGE))
            return -1;
        g_at_syr_exchange = 1;
        return 0;
    }
    if (nStep != 1)
        return fail(ERROR_CMD) - 1;
    if (!g_at_syr_exchange)
        return fail(ERROR_MISSING_STEP_GOTO_WAIT) - 1;
    g_at_syr_exchange = 0;
    g_syringe_content = 0;
    start_work(ST_MOVE, move_seconds(2, 0));
    g_pos[2] = 0;
    g_pos[3] = PLUNGER_NULL_POS;
    ok();
    return PLUNGER_NULL_POS;
}

/* ---------------------------------------------------------------- system control */

/* the position an axis reaches: whole motor steps, short of the target by half the backlash */
static double reach(int axis, double target)
{
    double pos = round(target / STEP_MM[axis]) * STEP_MM[axis];
    if (target > g_pos[axis])
        pos -= BACKLASH_MM[axis] / 2;
    else if (target < g_pos[axis])
        pos += BACKLASH_MM[axis] / 2;
    return pos < 0 ? 0 : pos;
}

static int axis_pos_error(int axis)
{
    return axis == 2 ? ERROR_Z_POS_RANGE : axis == 3 ? ERROR_U_POS_RANGE : ERROR_AXIS_RANGE;
}

double alsgSysControl(int16_t nCmd, double dArg1, double dArg2, double dArg3, double dArg4,
                      double dArg5, double dArg6, double dArg7, double dArg8)
{
    int axis = (int)dArg1;
    (void)dArg5; (void)dArg6; (void)dArg7; (void)dArg8;
    if (!connected())
        return fail(ERROR_NO_DEVICE_CONNECTED);
    switch (nCmd) {
    case 0: /* axis, mm, after reference */
        if (!in_range(axis, 0, 3))
            return fail(ERROR_AXIS_RANGE);
        if (!in_range(dArg2, 0, AXIS_MAX[axis]))
            return fail(axis_pos_error(axis));
        start_work(ST_MOVE, move_seconds(axis, dArg2));
        g_pos[axis] = reach(axis, dArg2);
        return ok();
    case 1: /* plunger: current, µl/s, axis, mm */
        if (!in_range(dArg1, 0, 100) || dArg2 <= 0)
            return fail(ERROR_U_SPEED_RANGE);
        if (!in_range(dArg4, 0, AXIS_MAX[3]))
            return fail(ERROR_U_POS_RANGE);
        start_work(ST_MOVE, move_seconds(3, dArg4));
        g_pos[3] = reach(3, dArg4);
        return ok();
    case 2: /* motor currents of x, y, z, u */
        g_motor_current[0] = dArg1 != 0;
        g_motor_current[1] = dArg2 != 0;
        g_motor_current[2] = dArg3 != 0;
        g_motor_current[3] = dArg4 != 0;
        return ok();
    case 3: /* position of an axis */
        if (!in_range(axis, 0, 3)) {
            fail(ERROR_AXIS_RANGE);
            return -1;
        }
        ok();
        return g_pos[axis];
    case 106:
        ok();
        return FIRMWARE_VERSION;
    case 107:
        ok();
        return FIRMWARE_SUBVERSION;
    case 108: /* reference sensor: 1 at the switch */
        if (!in_range(axis, 0, 3))
            return fail(ERROR_AXIS_RANGE);
        ok();
        return g_pos[axis] < STEP_MM[axis] ? 1 : 0;
    default:
        return fail(ERROR_CMD);
    }
}
