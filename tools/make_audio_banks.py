#!/usr/bin/env python3
"""Write the game's XACT audio files with a silent placeholder per cue.

Writes src/Content/Audio/FentavexAudio2.xgs (engine settings), "Wave Bank.xwb"
(in-memory wave bank) and "Sound Bank.xsb" (sound bank). MonoGame can read XACT
banks, but nothing here can write them: MGCB has no XACT processor and the
XACT tool is Windows-only. So this script writes the binary layouts that
MonoGame's AudioEngine, WaveBank and SoundBank readers parse.

Each cue is a simple cue -> one simple sound (one track, one wave) -> its own
wave: 0.1 s of silent 16-bit mono 22050 Hz PCM. To add a cue, add its name to
CUES and run:  python3 tools/make_audio_banks.py
Standard library only; little-endian throughout.
"""
import os
import struct

CUES = """
a1 a2 a3 ai1 ar1 au1 aw1 ay1 b1 c1 c2 ch1 ch2 ch3 ci1 ck1 d1 dge1 e1 e2 e3
ea1 ea2 ea3 ear1 ed1 ed2 ed3 ee1 ei1 ei2 ei3 eigh1 er1 ew1 ew2 ey1 ey2 ey3 f1
g1 g2 gh1 gn1 h1 i1 i2 ie1 ie2 ie3 igh1 ir1 j1 k1 kn1 l1 m1 n1 ng1 o1 o2 o3
oa1 oe1 oi1 oo1 oo2 oo3 or1 ou1 ou2 ou3 ou4 ough1 ough2 ough3 ough4 ough5
ough6 ow1 ow2 oy1 p1 ph1 qu1 r1 s1 s2 sh1 si1 si2 t1 th1 th2 ti1 u1 u2 u3
ui1 ui2 ur1 v1 w1 wh1 wor1 wr1 x1 y1 y2 y3 z1
goodjob sparks doorOpenSound
phraseHome phraseCat phraseBat phraseTab phraseTub phraseBack phrasePush
phraseCycle phraseEight phraseRat phraseSat phraseTack phraseBit phraseStop
phraseBatTTWOSTORY phraseRun phraseEdge phraseDown phraseFall phraseTurn
phraseStreet phraseGrant phraseCough phraseWeigh
""".split()

OUT_DIR = os.path.join(os.path.dirname(os.path.abspath(__file__)), "..", "src", "Content", "Audio")
WAVE_BANK_NAME = "Wave Bank"   # the sound bank finds its wave bank by this name
RATE, SAMPLES = 22050, 2205    # 0.1 s, 16-bit mono
NONE = 0xFFFFFFFF              # "no such table" offset

# Categories: XACT's default three. Row: name, max instances (255 = no limit),
# fade in ms, fade out ms, instance flags, parent index, volume byte (0xB4 = 0 dB), flags (2 = public).
CATEGORIES = [("Global", 255, 0, 0, 0, 0xFFFF, 0xB4, 2),
              ("Default", 255, 0, 0, 0, 0, 0xB4, 2),
              ("Music", 255, 0, 0, 0, 0, 0xB4, 2)]
DEFAULT_CATEGORY = 1
# Variables: XACT's defaults. Flags: 1 public, 2 read-only, 4 per cue instance (else global), 8 reserved.
# Cue.Apply3D needs the cue variables "Distance" and "OrientationAngle".
VARIABLES = [("SpeedOfSound", 0x09, 343.5, 0.0, 1000000.0),
             ("ReleaseTime", 0x0F, 0.0, 0.0, 15000.0),
             ("AttackTime", 0x0F, 0.0, 0.0, 15000.0),
             ("NumCueInstances", 0x0F, 0.0, 0.0, 1024.0),
             ("Distance", 0x0D, 0.0, 0.0, 1000000.0),
             ("DopplerPitchScalar", 0x0D, 1.0, 0.0, 4.0),
             ("OrientationAngle", 0x0D, 0.0, -180.0, 180.0)]


def names_blob(names):
    return b"".join(n.encode("ascii") + b"\0" for n in names)


def fixed64(name):
    return name.encode("ascii").ljust(64, b"\0")


def make_xgs():
    head = 77  # header size
    cats = b"".join(struct.pack("<BHHBHBB", *c[1:]) for c in CATEGORIES)          # 10 bytes each
    vars_ = b"".join(struct.pack("<Bfff", *v[1:]) for v in VARIABLES)             # 13 bytes each
    cat_names, var_names = names_blob(c[0] for c in CATEGORIES), names_blob(v[0] for v in VARIABLES)
    cats_off = head
    vars_off = cats_off + len(cats)
    cat_names_off = vars_off + len(vars_)
    var_names_off = cat_names_off + len(cat_names)
    header = struct.pack(
        "<4sHHHIIBHHHHHHH" + "I" * 11,
        b"XGSF", 46, 42, 0, 0, 0, 1,
        len(CATEGORIES), len(VARIABLES), 0x16, 0x16,
        0, 0, 0,                                   # RPC curves, DSP presets, DSP parameters
        cats_off, vars_off, NONE, NONE, NONE, NONE,  # unused name-index tables
        cat_names_off, var_names_off, NONE, NONE, NONE)
    assert len(header) == head
    return header + cats + vars_ + cat_names + var_names


def make_xwb(count):
    wave = bytes(SAMPLES * 2)
    stride = (len(wave) + 3) & ~3
    head, data_size, entry_size = 52, 96, 24
    meta_off = head + data_size
    waves_off = (meta_off + entry_size * count + 2047) & ~2047
    # Mini format: bits 0-1 codec (0 PCM), 2-4 channels, 5-22 rate, 23-30 block align, 31 16-bit.
    fmt = 0 | (1 << 2) | (RATE << 5) | (2 << 23) | (1 << 31)
    entries = b"".join(struct.pack("<IIIIII", SAMPLES << 4, fmt, i * stride, len(wave), 0, 0)
                       for i in range(count))
    segments = [(head, data_size), (meta_off, len(entries)), (0, 0), (0, 0), (waves_off, stride * count)]
    header = struct.pack("<4sII", b"WBND", 46, 44) + b"".join(struct.pack("<II", *s) for s in segments)
    bank = struct.pack("<II64sIIIIQ", 0, count, fixed64(WAVE_BANK_NAME), entry_size, 0, 4, 0, 0)
    out = header + bank + entries
    out += bytes(waves_off - len(out))
    return out + wave.ljust(stride, b"\0") * count


def make_xsb(cues):
    head = 74 + 64  # header, then the bank's 64-byte name
    cue_size, sound_size = 5, 12
    names = names_blob(cues)
    bank_names_off = head
    cues_off = bank_names_off + 64
    sounds_off = cues_off + cue_size * len(cues)
    names_off = sounds_off + sound_size * len(cues)
    header = struct.pack(
        "<4sHHHIIBHHHHBHHH" + "I" * 10,
        b"SDBK", 46, 43, 0, 0, 0, 1,
        len(cues), 0, 0xFFFF, len(cues), 1, len(cues), len(names), 0,
        cues_off, NONE, names_off, NONE, NONE, NONE,
        bank_names_off, NONE, NONE, sounds_off) + fixed64("Sound Bank")
    assert len(header) == head
    # Simple cue: flags, sound offset. Simple sound: flags (0 = one wave, no RPC/DSP),
    # category, volume (0xB4 = 0 dB), pitch, priority, entry length, track, wave bank index.
    cue_table = b"".join(struct.pack("<BI", 0, sounds_off + i * sound_size) for i in range(len(cues)))
    sounds = b"".join(struct.pack("<BHBhBHHB", 0, DEFAULT_CATEGORY, 0xB4, 0, 0, sound_size, i, 0)
                      for i in range(len(cues)))
    return header + fixed64(WAVE_BANK_NAME) + cue_table + sounds + names


def main():
    assert len(set(CUES)) == len(CUES), "duplicate cue name"
    os.makedirs(OUT_DIR, exist_ok=True)
    for name, data in (("FentavexAudio2.xgs", make_xgs()),
                       ("Wave Bank.xwb", make_xwb(len(CUES))),
                       ("Sound Bank.xsb", make_xsb(CUES))):
        path = os.path.normpath(os.path.join(OUT_DIR, name))
        with open(path, "wb") as f:
            f.write(data)
        print(f"wrote {path} ({len(data)} bytes)")


if __name__ == "__main__":
    main()
