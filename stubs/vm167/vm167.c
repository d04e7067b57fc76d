/*
 * Stand-in for the native library of the two VM167 USB I/O cards (the device is not here): only
 * the functions the MelneTec plug-in calls. Built by vm167.targets into libvm167.so.
 *
 * State per card (cards 0 and 1; calls for other cards are ignored and reads give 0):
 *   - digital outputs, channels 1..8, all off at start;
 *   - PWM channels 1..2, value 0 and freq 0 at start (so the plug-in's first SetPWM is logged);
 *   - I/O mode, 0xFF at start; InOutMode stores (high << 4) | low and ReadBackInOutMode returns it.
 * Calls act on a card's state whether or not OpenDevices reported that card.
 *
 * Environment, read at each call:
 *   VM167_CARDS   what OpenDevices returns: 0 no card, 1 card 0 only, 2 card 1 only, 3 both,
 *                 -1 error (default 3).
 *   VM167_ANALOG  ten comma-separated counts 0..1023, card 0's five first (default all 0);
 *                 ReadAllAnalog hands out its card's five.
 *   VM167_LOG     file that output changes are appended to (stderr when unset).
 *
 * Every change of a digital output or of a PWM value or frequency is written as one line:
 *   card=<c> channel=<n> value=<v> freq=<f>
 * For a digital output value is 0 or 1 and freq is "-"; for a PWM value is the duty value and
 * freq the frequency number passed to SetPWM. Calls that change nothing write nothing.
 */
#include <stdio.h>
#include <stdlib.h>

#define CARDS 2
#define DIGITAL_CHANNELS 8
#define PWM_CHANNELS 2
#define ANALOG_CHANNELS 5

/* Output state of one card. */
struct card
{
    int digital[DIGITAL_CHANNELS + 1];
    int pwm[PWM_CHANNELS + 1];
    int freq[PWM_CHANNELS + 1];
    int mode;
};

static struct card cards[CARDS] = { { .mode = 0xFF }, { .mode = 0xFF } };

/* The card's state, or NULL for a card number that does not exist. */
static struct card *get_card(int card)
{
    return card >= 0 && card < CARDS ? &cards[card] : NULL;
}

/* Appends one change line to VM167_LOG, or writes it to stderr when that is unset. */
static void log_change(int card, int channel, int value, const char *freq)
{
    const char *path = getenv("VM167_LOG");
    FILE *out = path && *path ? fopen(path, "a") : stderr;
    if (!out)
        return;
    fprintf(out, "card=%d channel=%d value=%d freq=%s\n", card, channel, value, freq);
    fflush(out);
    if (out != stderr)
        fclose(out);
}

/* Sets one digital output and logs it if it changed. */
static void write_digital(int card, int channel, int value)
{
    struct card *c = get_card(card);
    if (!c || channel < 1 || channel > DIGITAL_CHANNELS || c->digital[channel] == value)
        return;
    c->digital[channel] = value;
    log_change(card, channel, value, "-");
}

int OpenDevices(void)
{
    const char *cards_env = getenv("VM167_CARDS");
    return cards_env && *cards_env ? atoi(cards_env) : 3;
}

void CloseDevices(void)
{
}

void ReadAllAnalog(int card, int *buffer)
{
    int counts[CARDS * ANALOG_CHANNELS] = { 0 };
    const char *p = getenv("VM167_ANALOG");
    for (int i = 0; p && *p && i < CARDS * ANALOG_CHANNELS; i++)
    {
        char *end;
        long v = strtol(p, &end, 10);
        counts[i] = v < 0 ? 0 : v > 1023 ? 1023 : (int)v;
        while (*end && *end != ',')
            end++;
        p = *end == ',' ? end + 1 : NULL;
    }
    for (int i = 0; i < ANALOG_CHANNELS; i++)
        buffer[i] = get_card(card) ? counts[card * ANALOG_CHANNELS + i] : 0;
}

void SetPWM(int card, int channel, int data, int freq)
{
    struct card *c = get_card(card);
    if (!c || channel < 1 || channel > PWM_CHANNELS)
        return;
    if (c->pwm[channel] == data && c->freq[channel] == freq)
        return;
    c->pwm[channel] = data;
    c->freq[channel] = freq;
    char freq_text[16];
    snprintf(freq_text, sizeof freq_text, "%d", freq);
    log_change(card, channel, data, freq_text);
}

void SetDigitalChannel(int card, int channel)
{
    write_digital(card, channel, 1);
}

void ClearDigitalChannel(int card, int channel)
{
    write_digital(card, channel, 0);
}

void ClearAllDigital(int card)
{
    for (int channel = 1; channel <= DIGITAL_CHANNELS; channel++)
        write_digital(card, channel, 0);
}

int ReadDigitalChannel(int card, int channel)
{
    struct card *c = get_card(card);
    return c && channel >= 1 && channel <= DIGITAL_CHANNELS ? c->digital[channel] : 0;
}

void InOutMode(int card, int high, int low)
{
    struct card *c = get_card(card);
    if (c)
        c->mode = ((high & 0x0F) << 4) | (low & 0x0F);
}

int ReadBackInOutMode(int card)
{
    struct card *c = get_card(card);
    return c ? c->mode : 0;
}
