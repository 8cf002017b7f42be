#!/usr/bin/env python3
"""Stand-in for the GSM alarm panel, which this machine does not have.

    python3 stubs/panel.py MEMORY_FILE

Opens a pseudo-terminal, prints its path and answers the configurator's wire format on it
(UTF-8 lines ending in CR LF): READ gets every held record line, then END; a record line
(class name, then field=value parts, separated by tabs) takes the place of the held record of
the same class and Id and gets OK; any other line gets ERROR. The held records keep the panel's
own readings when they are replaced. MEMORY_FILE holds the records, one line each: it is read
at start when it exists and rewritten after each stored record.
"""
import os
import sys
import tty

READINGS = ("curr_temp", "curr_signal", "code", "VERSION_MAJOR", "VERSION_MINOR",
            "VERSION_BUILD", "SWType", "WATCHDOG_COUNTER")


def parse(line):
    """The class name and the fields of a record line, or None when it is no record line."""
    parts = line.split("\t")
    if not parts[0].isidentifier() or len(parts) < 2 or not all("=" in p for p in parts[1:]):
        return None
    return parts[0], dict(p.split("=", 1) for p in parts[1:])


def store(records, line):
    """Puts the record of the line in place of the held one of its class and Id."""
    name, fields = parse(line)
    for i, held in enumerate(records):
        held_name, held_fields = parse(held)
        if held_name == name and held_fields.get("Id") == fields.get("Id"):
            for reading in READINGS:
                if reading in held_fields:
                    fields[reading] = held_fields[reading]
            records[i] = "\t".join([name] + [k + "=" + v for k, v in fields.items()])
            return
    records.append(line)


def answer(records, line, memory_file):
    if line == "READ":
        return records + ["END"]
    if parse(line) is None:
        return ["ERROR"]
    store(records, line)
    with open(memory_file, "w", encoding="utf-8") as memory:
        memory.writelines(record + "\n" for record in records)
    return ["OK"]


def main():
    memory_file = sys.argv[1]
    records = []
    if os.path.exists(memory_file):
        with open(memory_file, encoding="utf-8") as memory:
            records = [line.rstrip("\r\n") for line in memory if line.strip()]
    master, slave = os.openpty()
    tty.setraw(slave)
    print(os.ttyname(slave), flush=True)
    received = b""
    while True:
        received += os.read(master, 4096)
        while b"\r\n" in received:
            line, received = received.split(b"\r\n", 1)
            for reply in answer(records, line.decode("utf-8"), memory_file):
                os.write(master, reply.encode("utf-8") + b"\r\n")


if __name__ == "__main__":
    main()
