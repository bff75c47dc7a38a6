bin/MiBrowser-Launcher.exe: src/distribution/MiBrowser-Launcher-Source.cs
	mkdir -p bin
	mcs -t:winexe -r:System.Windows.Forms -out:$@ $<

test: bin/MiBrowser-Launcher.exe
	xvfb-run -a tests/run

run: bin/MiBrowser-Launcher.exe
	cp -r stubs/. bin/
	mono bin/MiBrowser-Launcher.exe
