#!/bin/sh
# Stand-in for the default browser (HKCR\http\shell\open\command): appends what it is asked to
# open, one line a call, to browser.log beside itself.
echo "$*" >> "$(dirname "$0")/browser.log"
