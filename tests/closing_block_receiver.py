#!/usr/bin/env python3
"""A YMODEM receiver for the tests that takes the file and then never answers the closing block 0.

It talks on stdin/stdout (socat puts it on a pseudo-terminal), acknowledges block 0, each data
block and the EOT, asks for the closing block with 'C', and writes all that arrives after that
to after.bin in the current folder.
"""
import os


def read(count):
    data = b""
    while len(data) < count:
        data += os.read(0, count - len(data))
    return data


os.write(1, b"C")
read(133)
os.write(1, b"\x06C")
while True:
    head = read(1)
    if head == b"\x04":
        break
    read(1028 if head == b"\x02" else 132)
    os.write(1, b"\x06")
os.write(1, b"\x06C")
with open("after.bin", "wb", buffering=0) as after:
    data = os.read(0, 1024)
    while data:
        after.write(data)
        data = os.read(0, 1024)
