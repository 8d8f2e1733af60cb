/*
 * Stand-in for the native quotes library quotesmgr2_shim, which is not to be had here.
 *
 * A manager keeps a local store of bar quotes per instrument and timeframe, filled from a quotes
 * server. The server here is a folder named by the environment variable QUOTESMGR_SERVER that
 * holds one plain file per instrument and timeframe, "<instrument>.<timeframe>.csv" ('/' in an
 * instrument name is written '-'), with lines "YYYY-MM-DD HH:MM:SS,open,high,low,close,volume".
 * Dates cross the boundary as OLE automation dates (days since 1899-12-30); 0 means none.
 * Tasks run on their own thread and report through the callback object their adapter created.
 */
#include <dirent.h>
#include <math.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

enum { Locked, QuotesCatalogBusy, QuotesCacheBusy, QuotesCacheCorrupted, QuotesServerConnectionError,
       LoadingError, QuotesLoaderError, QuotesNotFound, BadArgument, OtherError, LimitReached };
enum { UpdateInstruments, UpdateQuotesCatalog, PrepareQuotes, ReceiveBarQuotes, RemoveQuotes };
enum { WeekendKeep, WeekendSkip };
enum { OpenFirstTick, OpenPreviousClose };

typedef struct { double date, open, high, low, close; long long volume; } Bar;
typedef struct { Bar *bars; int count; } Bars;
typedef struct { int code, subCode; char *message; } Error;
typedef struct { char **items; int count; } Names;

typedef struct Store {
    char *instrument, *timeframe;
    int catalogUpdated;
    Bars server; /* the catalog: what the server holds */
    Bars local;  /* the prepared quotes */
    struct Store *next;
} Store;

typedef struct {
    int refs;
    pthread_mutex_t lock;
    long long storageLimit;
    int weekendMode, openMode, instrumentsUpdated;
    Names instruments, timeframes;
    Store *stores;
} Manager;

typedef void (*CompletedFn)(void *task);
typedef void (*FailedFn)(void *task, Error *error);
typedef void (*ProgressFn)(void *task, int completedSubtasks);
typedef void (*BarsFn)(void *task, Bar *bars, int count);

typedef struct {
    int refs;
    pthread_mutex_t lock;
    CompletedFn completed;
    FailedFn failed;
    ProgressFn progress;
    BarsFn bars;
} Callback;

typedef struct {
    int refs, type, started, cancelled, totalSubtasks;
    Manager *manager;
    Callback *callback;
    char *instrument, *timeframe;
    double start, end;
    int count;
} Task;

static char proxyHost[256], proxyUser[256], proxyPassword[256];
static int proxyPort;

/* ---------- errors and names ---------- */

static Error *error_new(int code, int subCode, const char *format, const char *arg)
{
    Error *e = calloc(1, sizeof(Error));
    e->code = code;
    e->subCode = subCode;
    e->message = malloc(strlen(format) + (arg ? strlen(arg) : 0) + 1);
    sprintf(e->message, format, arg ? arg : "");
    return e;
}

static void set_error(void **outError, Error *e)
{
    if (outError) *outError = e;
}

const char *QuotesManagerError_getMessage(Error *e) { return e->message; }
int QuotesManagerError_getCode(Error *e) { return e->code; }
int QuotesManagerError_getSubCode(Error *e) { return e->subCode; }

void QuotesManagerError_release(Error *e)
{
    if (!e) return;
    free(e->message);
    free(e);
}

static void names_add(Names *n, const char *s)
{
    for (int i = 0; i < n->count; i++)
        if (strcmp(n->items[i], s) == 0) return;
    n->items = realloc(n->items, (n->count + 1) * sizeof(char *));
    n->items[n->count++] = strdup(s);
}

static int names_has(Names *n, const char *s)
{
    for (int i = 0; i < n->count; i++)
        if (strcmp(n->items[i], s) == 0) return 1;
    return 0;
}

static void names_clear(Names *n)
{
    for (int i = 0; i < n->count; i++) free(n->items[i]);
    free(n->items);
    n->items = NULL;
    n->count = 0;
}

static Names *names_copy(Names *n)
{
    Names *copy = calloc(1, sizeof(Names));
    for (int i = 0; i < n->count; i++) names_add(copy, n->items[i]);
    return copy;
}

int QuotesManagerNames_size(Names *n) { return n->count; }
const char *QuotesManagerNames_get(Names *n, int index) { return n->items[index]; }

void QuotesManagerInstruments_release(Names *n)
{
    names_clear(n);
    free(n);
}

void QuotesManagerBaseTimeframes_release(Names *n)
{
    names_clear(n);
    free(n);
}

/* ---------- dates ---------- */

static long days_from_civil(long y, int m, int d)
{
    y -= m <= 2;
    long era = (y >= 0 ? y : y - 399) / 400;
    long yoe = y - era * 400;
    long doy = (153 * (m + (m > 2 ? -3 : 9)) + 2) / 5 + d - 1;
    long doe = yoe * 365 + yoe / 4 - yoe / 100 + doy;
    return era * 146097 + doe - 719468;
}

static const long OleEpoch = -25569; /* 1899-12-30 in days from 1970-01-01 */

static int year_of(double date)
{
    long z = (long)floor(date) + OleEpoch + 719468;
    long era = (z >= 0 ? z : z - 146096) / 146097;
    long doe = z - era * 146097;
    long yoe = (doe - doe / 1460 + doe / 36524 - doe / 146096) / 365;
    long doy = doe - (365 * yoe + yoe / 4 - yoe / 100);
    long mp = (5 * doy + 2) / 153;
    int m = mp < 10 ? mp + 3 : mp - 9;
    return (int)(yoe + era * 400 + (m <= 2));
}

static int is_weekend(double date)
{
    long day = ((long)floor(date) % 7 + 7) % 7; /* day 0, 1899-12-30, was a Saturday */
    return day == 0 || day == 1;
}

/* ---------- the server folder ---------- */

static const char *server_dir(void)
{
    return getenv("QUOTESMGR_SERVER");
}

static char *file_name(const char *instrument, const char *timeframe)
{
    const char *dir = server_dir();
    char *path = malloc(strlen(dir) + strlen(instrument) + strlen(timeframe) + 8);
    sprintf(path, "%s/%s.%s.csv", dir, instrument, timeframe);
    for (char *p = path + strlen(dir) + 1; *p; p++)
        if (*p == '/') *p = '-';
    return path;
}

static Error *read_server(const char *instrument, const char *timeframe, Bars *out)
{
    if (!server_dir()) return error_new(QuotesServerConnectionError, 0, "QUOTESMGR_SERVER is not set%s", NULL);
    char *path = file_name(instrument, timeframe);
    FILE *f = fopen(path, "r");
    free(path);
    if (!f) return error_new(QuotesNotFound, 0, "no quotes on the server for %s", instrument);
    char line[512];
    out->bars = NULL;
    out->count = 0;
    while (fgets(line, sizeof line, f)) {
        int y, mo, d, h, mi, s;
        Bar b;
        if (sscanf(line, "%d-%d-%d %d:%d:%d,%lf,%lf,%lf,%lf,%lld", &y, &mo, &d, &h, &mi, &s,
                   &b.open, &b.high, &b.low, &b.close, &b.volume) != 11)
            continue;
        b.date = days_from_civil(y, mo, d) - OleEpoch + (h * 3600 + mi * 60 + s) / 86400.0;
        out->bars = realloc(out->bars, (out->count + 1) * sizeof(Bar));
        out->bars[out->count++] = b;
    }
    fclose(f);
    return NULL;
}

static Error *update_instruments(Manager *m)
{
    const char *dir = server_dir();
    DIR *d = dir ? opendir(dir) : NULL;
    if (!d) return error_new(QuotesServerConnectionError, 0, "quotes server %s can't be reached", dir);
    Names instruments = { 0 }, timeframes = { 0 };
    struct dirent *entry;
    while ((entry = readdir(d))) {
        char name[256];
        strncpy(name, entry->d_name, sizeof name - 1);
        name[sizeof name - 1] = 0;
        size_t len = strlen(name);
        if (len < 5 || strcmp(name + len - 4, ".csv") != 0) continue;
        name[len - 4] = 0;
        char *dot = strrchr(name, '.');
        if (!dot) continue;
        *dot = 0;
        for (char *p = name; *p; p++)
            if (*p == '-') *p = '/';
        names_add(&instruments, name);
        names_add(&timeframes, dot + 1);
    }
    closedir(d);
    pthread_mutex_lock(&m->lock);
    names_clear(&m->instruments);
    names_clear(&m->timeframes);
    m->instruments = instruments;
    m->timeframes = timeframes;
    m->instrumentsUpdated = 1;
    pthread_mutex_unlock(&m->lock);
    return NULL;
}

/* ---------- the local store ---------- */

static Store *find_store(Manager *m, const char *instrument, const char *timeframe, int create)
{
    for (Store *s = m->stores; s; s = s->next)
        if (strcmp(s->instrument, instrument) == 0 && strcmp(s->timeframe, timeframe) == 0) return s;
    if (!create) return NULL;
    Store *s = calloc(1, sizeof(Store));
    s->instrument = strdup(instrument);
    s->timeframe = strdup(timeframe);
    s->next = m->stores;
    m->stores = s;
    return s;
}

static void remove_store(Manager *m, const char *instrument, const char *timeframe)
{
    for (Store **link = &m->stores; *link; link = &(*link)->next) {
        Store *s = *link;
        if (strcmp(s->instrument, instrument) == 0 && strcmp(s->timeframe, timeframe) == 0) {
            *link = s->next;
            free(s->instrument);
            free(s->timeframe);
            free(s->server.bars);
            free(s->local.bars);
            free(s);
            return;
        }
    }
}

static int in_range(double date, double start, double end)
{
    return (start == 0 || date >= start) && (end == 0 || date <= end);
}

static int count_in(Bars *b, double start, double end)
{
    int n = 0;
    for (int i = 0; i < b->count; i++) n += in_range(b->bars[i].date, start, end);
    return n;
}

static int has_date(Bars *b, double date)
{
    for (int i = 0; i < b->count; i++)
        if (b->bars[i].date == date) return 1;
    return 0;
}

static int by_date(const void *a, const void *b)
{
    double d = ((const Bar *)a)->date - ((const Bar *)b)->date;
    return d < 0 ? -1 : d > 0;
}

static long long stored_bytes(Manager *m)
{
    long long n = 0;
    for (Store *s = m->stores; s; s = s->next) n += s->local.count;
    return n * (long long)sizeof(Bar);
}

/* ---------- the manager ---------- */

Manager *QuotesManager_createStandIn(void)
{
    Manager *m = calloc(1, sizeof(Manager));
    m->refs = 1;
    pthread_mutex_init(&m->lock, NULL);
    return m;
}

void QuotesManagerFactory_setProxy(const char *host, int port, const char *user, const char *password)
{
    snprintf(proxyHost, sizeof proxyHost, "%s", host ? host : "");
    snprintf(proxyUser, sizeof proxyUser, "%s", user ? user : "");
    snprintf(proxyPassword, sizeof proxyPassword, "%s", password ? password : "");
    proxyPort = port;
}

Manager *QuotesManager_addRef(Manager *m)
{
    __sync_add_and_fetch(&m->refs, 1);
    return m;
}

void QuotesManager_release(Manager *m)
{
    if (__sync_sub_and_fetch(&m->refs, 1) > 0) return;
    while (m->stores) remove_store(m, m->stores->instrument, m->stores->timeframe);
    names_clear(&m->instruments);
    names_clear(&m->timeframes);
    pthread_mutex_destroy(&m->lock);
    free(m);
}

int QuotesManager_getRefCount(Manager *m) { return m->refs; }

unsigned char QuotesManager_areInstrumentsUpdated(Manager *m, void **outError)
{
    return (unsigned char)m->instrumentsUpdated;
}

void QuotesManager_setStorageLimit(Manager *m, long long bytes, void **outError)
{
    if (bytes < 0) {
        set_error(outError, error_new(BadArgument, 0, "the storage limit can't be negative%s", NULL));
        return;
    }
    m->storageLimit = bytes;
}

long long QuotesManager_getStorageLimit(Manager *m, void **outError) { return m->storageLimit; }

int QuotesManager_getWeekendCandleMode(Manager *m) { return m->weekendMode; }
void QuotesManager_setWeekendCandleMode(Manager *m, int mode) { m->weekendMode = mode; }
int QuotesManager_getOpenPriceCandlesMode(Manager *m) { return m->openMode; }
void QuotesManager_setOpenPriceCandlesMode(Manager *m, int mode) { m->openMode = mode; }

unsigned char QuotesManager_isQuotesCatalogUpdated(Manager *m, const char *instrument, const char *timeframe, void **outError)
{
    pthread_mutex_lock(&m->lock);
    Store *s = find_store(m, instrument, timeframe, 0);
    int updated = s && s->catalogUpdated;
    pthread_mutex_unlock(&m->lock);
    return (unsigned char)updated;
}

static double catalog_date(Manager *m, const char *instrument, const char *timeframe, int latest)
{
    pthread_mutex_lock(&m->lock);
    Store *s = find_store(m, instrument, timeframe, 0);
    double date = 0;
    if (s && s->catalogUpdated && s->server.count > 0)
        date = s->server.bars[latest ? s->server.count - 1 : 0].date;
    pthread_mutex_unlock(&m->lock);
    return date;
}

double QuotesManager_getOldestQuoteDate(Manager *m, const char *instrument, const char *timeframe, void **outError)
{
    return catalog_date(m, instrument, timeframe, 0);
}

double QuotesManager_getLatestQuoteDate(Manager *m, const char *instrument, const char *timeframe, void **outError)
{
    return catalog_date(m, instrument, timeframe, 1);
}

int QuotesManager_areQuotesPreparedStatus(Manager *m, const char *instrument, double start, double end, int count,
                                         const char *timeframe, int *amountToLoad, void **outError)
{
    int status;
    *amountToLoad = 0;
    pthread_mutex_lock(&m->lock);
    Store *s = find_store(m, instrument, timeframe, 0);
    if (!s || !s->catalogUpdated || s->server.count == 0 || (end != 0 && end < s->server.bars[0].date)
        || (start != 0 && start > s->server.bars[s->server.count - 1].date)) {
        status = 3; /* out of the catalog's range */
    } else {
        int available = count_in(&s->server, start, end), prepared = count_in(&s->local, start, end);
        int wanted = count > 0 ? count : available;
        if (prepared >= wanted) {
            status = 0;
        } else if (available < wanted) {
            status = 2;
            *amountToLoad = available - prepared;
        } else {
            status = 1;
            *amountToLoad = wanted - prepared;
        }
    }
    pthread_mutex_unlock(&m->lock);
    return status;
}

unsigned char QuotesManager_areQuotesPreparedBool(Manager *m, const char *instrument, double start, double end,
                                                  int count, const char *timeframe, void **outError)
{
    int amount;
    return QuotesManager_areQuotesPreparedStatus(m, instrument, start, end, count, timeframe, &amount, outError) == 0;
}

Names *QuotesManager_getInstruments(Manager *m, void **outError)
{
    if (!m->instrumentsUpdated) {
        set_error(outError, error_new(QuotesNotFound, 0, "the instruments catalog is not updated yet%s", NULL));
        return NULL;
    }
    pthread_mutex_lock(&m->lock);
    Names *copy = names_copy(&m->instruments);
    pthread_mutex_unlock(&m->lock);
    return copy;
}

Names *QuotesManager_getBaseTimeframes(Manager *m)
{
    pthread_mutex_lock(&m->lock);
    Names *copy = names_copy(&m->timeframes);
    pthread_mutex_unlock(&m->lock);
    return copy;
}

long long QuotesManager_getDataSize(Manager *m, const char *instrument, const char *timeframe, int year, void **outError)
{
    long long n = 0;
    pthread_mutex_lock(&m->lock);
    Store *s = find_store(m, instrument, timeframe, 0);
    for (int i = 0; s && i < s->local.count; i++) n += year_of(s->local.bars[i].date) == year;
    pthread_mutex_unlock(&m->lock);
    return n * (long long)sizeof(Bar);
}

/* ---------- callbacks and tasks ---------- */

Callback *TaskCallback_create(CompletedFn completed, FailedFn failed, ProgressFn progress, BarsFn bars)
{
    Callback *c = calloc(1, sizeof(Callback));
    c->refs = 1;
    /* recursive: a callback may release its adapter, and so this object, while it is called */
    pthread_mutexattr_t recursive;
    pthread_mutexattr_init(&recursive);
    pthread_mutexattr_settype(&recursive, PTHREAD_MUTEX_RECURSIVE);
    pthread_mutex_init(&c->lock, &recursive);
    pthread_mutexattr_destroy(&recursive);
    c->completed = completed;
    c->failed = failed;
    c->progress = progress;
    c->bars = bars;
    return c;
}

static void callback_unref(Callback *c)
{
    if (__sync_sub_and_fetch(&c->refs, 1) > 0) return;
    pthread_mutex_destroy(&c->lock);
    free(c);
}

/* Once released by its adapter the callback calls nothing more, even for a task still running. */
void TaskCallback_release(Callback *c)
{
    pthread_mutex_lock(&c->lock);
    c->completed = NULL;
    c->failed = NULL;
    c->progress = NULL;
    c->bars = NULL;
    pthread_mutex_unlock(&c->lock);
    callback_unref(c);
}

static Task *task_new(int type, Manager *m, Callback *c, const char *instrument, const char *timeframe,
                      double start, double end, int count, void **outError)
{
    if (!c) {
        set_error(outError, error_new(BadArgument, 0, "no callback%s", NULL));
        return NULL;
    }
    if (instrument && m->instrumentsUpdated && !names_has(&m->instruments, instrument)) {
        set_error(outError, error_new(QuotesNotFound, 0, "instrument %s not found", instrument));
        return NULL;
    }
    if (timeframe && m->instrumentsUpdated && !names_has(&m->timeframes, timeframe)) {
        set_error(outError, error_new(BadArgument, 0, "timeframe %s is not a base timeframe", timeframe));
        return NULL;
    }
    if (start != 0 && end != 0 && start > end) {
        set_error(outError, error_new(BadArgument, 0, "the start date is after the end date%s", NULL));
        return NULL;
    }
    Task *t = calloc(1, sizeof(Task));
    t->refs = 1;
    t->type = type;
    t->manager = QuotesManager_addRef(m);
    t->callback = c;
    __sync_add_and_fetch(&c->refs, 1);
    t->instrument = instrument ? strdup(instrument) : NULL;
    t->timeframe = timeframe ? strdup(timeframe) : NULL;
    t->start = start;
    t->end = end;
    t->count = count;
    if (type == PrepareQuotes || type == ReceiveBarQuotes)
        t->totalSubtasks = (start != 0 && end != 0) ? year_of(end) - year_of(start) + 1 : 1;
    return t;
}

static void task_unref(Task *t)
{
    if (__sync_sub_and_fetch(&t->refs, 1) > 0) return;
    callback_unref(t->callback);
    QuotesManager_release(t->manager);
    free(t->instrument);
    free(t->timeframe);
    free(t);
}

void *QuotesManager_createUpdateInstrumentsTask(Manager *m, Callback *c, void **outError)
{
    return task_new(UpdateInstruments, m, c, NULL, NULL, 0, 0, 0, outError);
}

void *QuotesManager_createUpdateQuotesCatalogTask(Manager *m, const char *instrument, const char *timeframe, Callback *c, void **outError)
{
    return task_new(UpdateQuotesCatalog, m, c, instrument, timeframe, 0, 0, 0, outError);
}

void *QuotesManager_createPrepareQuotesTask(Manager *m, const char *instrument, double start, double end, int count,
                                            const char *timeframe, Callback *c, void **outError)
{
    return task_new(PrepareQuotes, m, c, instrument, timeframe, start, end, count, outError);
}

void *QuotesManager_createReceiveBarQuotesTask(Manager *m, const char *instrument, double start, double end, int count,
                                               const char *timeframe, Callback *c, void **outError)
{
    return task_new(ReceiveBarQuotes, m, c, instrument, timeframe, start, end, count, outError);
}

void *QuotesManager_createRemoveQuotesTask(Manager *m, const char *instrument, const char *timeframe, Callback *c, void **outError)
{
    return task_new(RemoveQuotes, m, c, instrument, timeframe, 0, 0, 0, outError);
}

void UpdateInstrumentsTask_release(Task *t) { task_unref(t); }
void UpdateQuotesCatalogTask_release(Task *t) { task_unref(t); }
void PrepareQuotesTask_release(Task *t) { task_unref(t); }
void ReceiveBarQuotesTask_release(Task *t) { task_unref(t); }
void RemoveQuotesTask_release(Task *t) { task_unref(t); }

int PrepareQuotesTask_getTotalSubtasks(Task *t) { return t->totalSubtasks; }

static Error *update_catalog(Task *t)
{
    Bars server;
    Error *e = read_server(t->instrument, t->timeframe, &server);
    if (e) return e;
    qsort(server.bars, server.count, sizeof(Bar), by_date);
    Manager *m = t->manager;
    pthread_mutex_lock(&m->lock);
    Store *s = find_store(m, t->instrument, t->timeframe, 1);
    free(s->server.bars);
    s->server = server;
    s->catalogUpdated = 1;
    pthread_mutex_unlock(&m->lock);
    return NULL;
}

static void report_progress(Task *t, int done)
{
    pthread_mutex_lock(&t->callback->lock);
    if (t->callback->progress) t->callback->progress(t, done);
    pthread_mutex_unlock(&t->callback->lock);
}

/* Copies the server's quotes into the local store a year at a time, the latest year first, and
   stops once the requested count is stored. */
static Error *prepare(Task *t)
{
    Manager *m = t->manager;
    Error *e = update_catalog(t);
    if (e) return e;
    int lastYear = t->end != 0 ? year_of(t->end) : 9999;
    for (int i = 0; i < t->totalSubtasks; i++) {
        if (t->cancelled) return error_new(OtherError, 1, "the task was cancelled%s", NULL);
        pthread_mutex_lock(&m->lock);
        Store *s = find_store(m, t->instrument, t->timeframe, 1);
        int added = 0;
        for (int j = 0; j < s->server.count; j++) {
            Bar *b = &s->server.bars[j];
            if (!in_range(b->date, t->start, t->end) || (t->totalSubtasks > 1 && year_of(b->date) != lastYear - i)
                || has_date(&s->local, b->date))
                continue;
            s->local.bars = realloc(s->local.bars, (s->local.count + 1) * sizeof(Bar));
            s->local.bars[s->local.count++] = *b;
            added++;
        }
        long long limit = m->storageLimit;
        int over = limit > 0 && stored_bytes(m) > limit;
        if (over) s->local.count -= added; /* the year that doesn't fit is not kept */
        qsort(s->local.bars, s->local.count, sizeof(Bar), by_date);
        int enough = t->count > 0 && count_in(&s->local, t->start, t->end) >= t->count;
        pthread_mutex_unlock(&m->lock);
        if (over) return error_new(LimitReached, 0, "the storage limit is reached%s", NULL);
        report_progress(t, i + 1);
        if (enough) break;
    }
    return NULL;
}

/* Hands the stored quotes of the range to the callback, shaped by the candle modes. */
static void deliver(Task *t)
{
    Manager *m = t->manager;
    pthread_mutex_lock(&m->lock);
    Store *s = find_store(m, t->instrument, t->timeframe, 0);
    Bars out = { calloc(s ? s->local.count + 1 : 1, sizeof(Bar)), 0 };
    for (int i = 0; s && i < s->local.count; i++) {
        Bar b = s->local.bars[i];
        if (!in_range(b.date, t->start, t->end)) continue;
        if (m->weekendMode == WeekendSkip && is_weekend(b.date)) continue;
        if (m->openMode == OpenPreviousClose && out.count > 0) b.open = out.bars[out.count - 1].close;
        out.bars[out.count++] = b;
    }
    pthread_mutex_unlock(&m->lock);
    if (t->count > 0 && out.count > t->count) { /* the latest count quotes */
        memmove(out.bars, out.bars + out.count - t->count, t->count * sizeof(Bar));
        out.count = t->count;
    }
    pthread_mutex_lock(&t->callback->lock);
    if (t->callback->bars) t->callback->bars(t, out.bars, out.count);
    pthread_mutex_unlock(&t->callback->lock);
    free(out.bars);
}

static void *run(void *arg)
{
    Task *t = arg;
    Error *e = NULL;
    switch (t->type) {
    case UpdateInstruments: e = update_instruments(t->manager); break;
    case UpdateQuotesCatalog: e = update_catalog(t); break;
    case PrepareQuotes: e = prepare(t); break;
    case ReceiveBarQuotes:
        e = prepare(t);
        if (!e) deliver(t);
        break;
    case RemoveQuotes:
        pthread_mutex_lock(&t->manager->lock);
        if (find_store(t->manager, t->instrument, t->timeframe, 0))
            remove_store(t->manager, t->instrument, t->timeframe);
        else
            e = error_new(QuotesNotFound, 0, "no quotes stored for %s", t->instrument);
        pthread_mutex_unlock(&t->manager->lock);
        break;
    }
    if (!e && t->cancelled) e = error_new(OtherError, 1, "the task was cancelled%s", NULL);
    pthread_mutex_lock(&t->callback->lock);
    if (e && t->callback->failed) t->callback->failed(t, e);
    else if (!e && t->callback->completed) t->callback->completed(t);
    pthread_mutex_unlock(&t->callback->lock);
    QuotesManagerError_release(e);
    task_unref(t);
    return NULL;
}

unsigned char QuotesManager_executeTask(Manager *m, Task *t, void **outError)
{
    if (t->manager != m) {
        set_error(outError, error_new(BadArgument, 0, "the task belongs to another manager%s", NULL));
        return 0;
    }
    if (__sync_lock_test_and_set(&t->started, 1)) {
        set_error(outError, error_new(Locked, 0, "the task is already executed%s", NULL));
        return 0;
    }
    __sync_add_and_fetch(&t->refs, 1);
    pthread_t thread;
    if (pthread_create(&thread, NULL, run, t) != 0) {
        task_unref(t);
        return 0;
    }
    pthread_detach(thread);
    return 1;
}

void QuotesManager_cancelTask(Manager *m, Task *t)
{
    t->cancelled = 1;
}
