#!/usr/bin/env python3
"""Stand-in for the LoRaWAN module on the other end of the serial line.

It talks on stdin/stdout (socat puts it on a pseudo-terminal), keeps a value for each setting,
answers the AT commands that the program sends, and hands a firmware update to `rb --ymodem`.
Settings: MODULE_FIRMWARE_DIR, where a received firmware file lands (default: the current folder);
MODULE_LOG, a file that gets each line received and its answer (default: none).
"""
import os
import subprocess

# The stand-in's own factory settings. UART holds "<baud index>:<parity index>".
FACTORY = {
    "UART": "2:0", "LOGLEVEL": "0", "REGION": "5", "CCLASS": "A", "DUTYCYCLE": "0",
    "CTXP": "0", "CAPPEUI": "0000000000000000", "CDEVEUI": "0000000000000001",
    "CAPPKEY": "00000000000000000000000000000000", "CDEVADDR": "00000001",
    "CAPPSKEY": "00000000000000000000000000000000",
    "CNWKSKEY": "00000000000000000000000000000000", "CNWKID": "0",
    "CFREQBANDMASK": "0001", "CJOIN": "1:0", "CADR": "1", "CDATARATE": "0",
    "CJN1DL": "5", "CJN2DL": "6",
}
FWCODE = "STANDIN-1.0"
DEVTYPE = "LORAWAN-STANDIN"
OK = "OK\r\n"
# After a value read: enough that a one-character value still makes 11 bytes.
AFTER_VALUE = "\r\n\r\nOK\r\n\r\n"

saved = dict(FACTORY)
current = dict(FACTORY)


def answer(line):
    """The answer to one line received (without its line end)."""
    global current, saved
    if line == "AT+CSAVE":
        saved = dict(current)
    elif line == "AT+RST":
        current = dict(saved)
    elif line == "AT+RESTORE":
        current = dict(FACTORY)
    elif line in ("AT+LTIME=?", "AT+LINKC", "AT+IAP"):
        pass
    elif line == "AT+FWCODE=?":
        return FWCODE + AFTER_VALUE
    elif line == "AT+DEVTYPE=?":
        return DEVTYPE + AFTER_VALUE
    elif line.startswith("AT+") and "=" in line and line[3:line.index("=")] in current:
        word, value = line[3:].split("=", 1)
        if value == "?":
            return current[word] + AFTER_VALUE
        current[word] = value
    else:
        return "ERROR\r\n"
    return OK


def main():
    firmware_dir = os.environ.get("MODULE_FIRMWARE_DIR", ".")
    log = open(os.environ.get("MODULE_LOG", os.devnull), "a", buffering=1)
    pending = b""
    while True:
        try:
            data = os.read(0, 1024)
        except OSError:  # the line was closed
            break
        if not data:
            break
        pending += data
        while b"\n" in pending:
            raw, pending = pending.split(b"\n", 1)
            line = raw.decode("latin-1").strip()
            if not line:
                continue
            reply = answer(line)
            log.write("< %s\n> %s\n" % (line, reply.strip().replace("\r\n", " ")))
            os.write(1, reply.encode("latin-1"))
            if line == "AT+IAP":
                # The line belongs to the YMODEM receiver until the transfer ends.
                subprocess.run(["rb", "--ymodem", "--overwrite"], cwd=firmware_dir)
                log.write("rb ended\n")
                pending = b""


if __name__ == "__main__":
    main()
