WEB = src/TestFlexGrid
DLL = $(WEB)/bin/TestFlexGrid.dll

all: $(DLL)

$(DLL): $(shell find src -name '*.cs')
	mkdir -p $(@D)
	mcs -target:library -out:$@ -r:System.Web -r:System.Web.Extensions -r:System.Data $^

run: all
	trap 'kill 0' EXIT; fastcgi-mono-server4 /applications=/:$(WEB) /socket=tcp:127.0.0.1:9000 & nginx -p $(CURDIR)/ -c nginx.conf

test: all
	bash tests/run.sh

.PHONY: all run test
