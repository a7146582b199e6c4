<?php
// Stand-in for the provider's coverage page: not the real site. Answers the POST that the
// Coverage Details screen sends (username, password) with the account's coverage table.
require __DIR__ . '/common.php';

$state = load_state();
if (!valid_login($state, $_POST['username'] ?? '', $_POST['password'] ?? '')) {
    echo "<html><body><p>Access denied: invalid username or password.</p></body></html>";
    exit;
}
echo "<html><body><table border=\"1\">\n<tr><th>Country</th><th>Network</th><th>Price</th></tr>\n";
foreach ($state['coverage'] as $row) {
    echo '<tr><td>' . implode('</td><td>', array_map('htmlspecialchars', $row)) . "</td></tr>\n";
}
echo "</table></body></html>\n";
