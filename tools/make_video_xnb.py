#!/usr/bin/env python3
"""Writes src/Content/TutorialF.xnb, the placeholder tutorial video that the video stand-in
(stubs/Video.cs) reads: width, height and length in milliseconds, in an XNB for VideoStandInReader."""
import os, struct

WIDTH, HEIGHT, LENGTH_MS = 1280, 720, 3000
READER = "Microsoft.Xna.Framework.Media.VideoStandInReader, GarneTra"

def string7(text):
    data = text.encode("utf-8")
    return bytes([len(data)]) + data  # 7-bit length; one byte while under 128

body = bytes([1]) + string7(READER) + struct.pack("<i", 0)  # one type reader, version 0
body += bytes([0])  # no shared resources
body += bytes([1]) + struct.pack("<iii", WIDTH, HEIGHT, LENGTH_MS)  # the asset, read by reader 1
xnb = b"XNBd" + bytes([5, 0]) + struct.pack("<I", 10 + len(body)) + body
path = os.path.join(os.path.dirname(__file__), "..", "src", "Content", "TutorialF.xnb")
with open(path, "wb") as f:
    f.write(xnb)
