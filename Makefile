template.exe: src/*.cs stubs/*.cs
	mcs -out:$@ -r:System.Windows.Forms $^

test: template.exe
	for t in tests/*; do basename $$t | mono template.exe | diff $$t - || exit 1; done
