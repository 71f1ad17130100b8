#!/usr/bin/env bash
# Starts the stand-in servers in the background (see README).
here=$(cd "$(dirname "$0")" && pwd)
true
