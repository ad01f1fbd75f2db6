<%@ Page Language="C#" %>
<!DOCTYPE html>
<html>
<head><title>Skyline</title></head>
<body>
<p>Skyline 7.3.1</p>
</body>
</html>
