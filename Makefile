WEB = src/TestFlexGrid
DLL = $(WEB)/bin/TestFlexGrid.dll
DB = $(WEB)/App_Data/aspnetdb.sqlite

all: $(DLL) $(DB)

$(DLL): $(shell find src -name '*.cs')
	mkdir -p $(@D)
	mcs -target:library -out:$@ -r:System.Web -r:System.Web.Extensions -r:System.Data $^

$(DB):
	sqlite3 $@ < $(@D)/aspnetdb.sql

run: all
	trap 'kill 0' EXIT; fastcgi-mono-server4 /applications=/:$(WEB) /socket=tcp:127.0.0.1:9000 & nginx -p $(CURDIR)/ -c nginx.conf

test: all
	bash tests/run.sh
