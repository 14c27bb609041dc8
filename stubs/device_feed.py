#!/usr/bin/env python3
"""Stand-in for the trucks' GPS devices and their gateway, which write into the module's database.
  device_feed.py DEVICE_NO LAT LNG [TIME]    a record of the truck with that device number (TIME: now)
  device_feed.py DEVICE_NO --trip START END  a trip of that truck
Times are local, as 2026-12-15 08:30:00. The database is $TRANSPORTER_DB, else host/Transporter.db."""
import os, sqlite3, sys, uuid
from datetime import datetime

def ef_time(text):
    return datetime.fromisoformat(text).strftime("%Y-%m-%d %H:%M:%S")

args = sys.argv[1:]
db = sqlite3.connect(os.environ.get("TRANSPORTER_DB", os.path.join(os.path.dirname(__file__), "..", "host", "Transporter.db")))
truck = db.execute("SELECT Id FROM TransporterTrucks WHERE DeviceNo = ?", (args[0],)).fetchone()
if truck is None:
    sys.exit(f"no truck with device number {args[0]}")
new_id = str(uuid.uuid4()).upper()
if args[1] == "--trip":
    db.execute("INSERT INTO TransporterTrips (Id, TruckId, StartTime, EndTime) VALUES (?, ?, ?, ?)",
               (new_id, truck[0], ef_time(args[2]), ef_time(args[3])))
else:
    time = ef_time(args[3]) if len(args) > 3 else datetime.now().strftime("%Y-%m-%d %H:%M:%S")
    db.execute("INSERT INTO TransporterRecords (Id, TruckId, Time, Lat, Lng) VALUES (?, ?, ?, ?, ?)",
               (new_id, truck[0], time, float(args[1]), float(args[2])))
db.commit()
