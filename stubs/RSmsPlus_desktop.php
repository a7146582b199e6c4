<?php
// Stand-in for the provider's RSmsPlus_desktop SOAP web service: not the real service. It serves
// the calls the desktop client makes (manageSender, sendMessage, sendBulkMessage, importContact)
// with php-soap's SoapServer in non-WSDL mode, checks them as the service does, takes
// numbers x msgCount credits and writes every accepted message to outbox.txt in the state folder:
// number, sender, type, parts, schedule, wap url and text, tab separated, Unicode hex decoded.
require __DIR__ . '/common.php';

class RSmsPlusStub
{
    private function senders($state)
    {
        return array_merge([$state['header']], $state['allowed'], $state['saved']);
    }

    private function senderList($names, $tag)
    {
        if (count($names) == 0) {
            return '0';
        }
        $xml = '<Senders>';
        foreach ($names as $name) {
            $xml .= "<Sender><$tag>" . htmlspecialchars($name) . "</$tag></Sender>";
        }
        return $xml . '</Senders>';
    }

    public function manageSender($user, $pwd, $mode, $type, $data)
    {
        $state = load_state();
        if (!valid_login($state, $user, $pwd)) {
            return '1702';
        }
        if ($mode == 'get') {
            if ($type == '1') {
                return ($state['header'] ?: '0') . '|' . $this->senderList($state['allowed'], 'sAllowedSource') . '||;||';
            }
            return $this->senderList($state['saved'], 'sSender') . '||;||';
        }
        $found = array_search($data, $state['saved'], true);
        if ($mode == 'add' && $found === false && preg_match('/^([A-Za-z0-9 ]{1,11}|\+?[0-9]{1,16})$/', $data)) {
            $state['saved'][] = $data;
        } elseif ($mode == 'delete' && $found !== false) {
            array_splice($state['saved'], $found, 1);
        } else {
            return '1707';
        }
        save_state($state);
        return '1701';
    }

    public function importContact($user, $pwd, $type, $grpId, $srch)
    {
        $state = load_state();
        if (!valid_login($state, $user, $pwd)) {
            return '1702';
        }
        if ($type == 'group') {
            $xml = '';
            foreach ($state['groups'] as $group) {
                $xml .= '<Group><id>' . $group['id'] . '</id><name>' . htmlspecialchars($group['name']) . '</name></Group>';
            }
            return $xml == '' ? '0' : "<Groups>$xml</Groups>";
        }
        foreach ($state['groups'] as $group) {
            if ($group['id'] == $grpId && count($group['contacts']) > 0) {
                $xml = '';
                foreach ($group['contacts'] as $c) {
                    $xml .= '<Contact><name>' . htmlspecialchars($c['name']) . '</name><number>' . $c['number'] . '</number></Contact>';
                }
                return "<Contacts>$xml</Contacts>";
            }
        }
        return '0';
    }

    public function sendMessage($msgMode, $user, $pwd, $number, $sender, $msgType, $wapurl, $msg, $msgCount, $schedule, $GMT, $time)
    {
        $text = $this->text($msgType, $msg);
        $messages = [];
        foreach (explode(',', $number) as $n) {
            $messages[] = [trim($n), $text, $wapurl];
        }
        $result = $this->send($user, $pwd, $sender, $msgType, $messages, $msgCount, $schedule, $GMT, $time);
        return is_int($result) ? $result . '-1701' : $result;
    }

    public function sendBulkMessage($personalise, $user, $pwd, $wapurl, $fileData, $sender, $msgType, $msg, $msgCount, $schedule, $GMT, $dateTime, $tHead)
    {
        // The XML is read by its elements, its values unescaped, without php-xml.
        $text = $this->text($msgType, $msg);
        $messages = [];
        if ($personalise == '1') {
            $tags = explode('||', $tHead);
            preg_match_all('#<Data>(.*?)</Data>#s', $fileData, $rows);
            foreach ($rows[1] as $row) {
                preg_match_all('#<([^/>]+)>(.*?)</\1>#s', $row, $cells);
                $values = array_map(fn($v) => htmlspecialchars_decode($v, ENT_QUOTES | ENT_XML1), $cells[2]);
                // Each [Column] takes this row's value; Unicode text is filled once decoded.
                $filled = $text;
                foreach ($tags as $i => $tag) {
                    $filled = $filled === null ? null : str_replace('[' . $tag . ']', $values[$i] ?? '', $filled);
                }
                $messages[] = [$values[0], $filled, $msgType == '5' ? ($values[1] ?? '') : $wapurl];
            }
        } else {
            preg_match_all('#<number>(.*?)</number>#s', $fileData, $numbers);
            foreach ($numbers[1] as $number) {
                $messages[] = [trim($number), $text, $wapurl];
            }
        }
        $result = $this->send($user, $pwd, $sender, $msgType, $messages, $msgCount, $schedule, $GMT, $dateTime);
        return is_int($result) ? '1701' : $result;
    }

    // The text of a message: Unicode types (3, 4) carry UTF-16 hex, four digits a character;
    // null where that hex is malformed.
    private function text($msgType, $msg)
    {
        if ($msgType != '3' && $msgType != '4') {
            return $msg;
        }
        return preg_match('/^([0-9A-Fa-f]{4})+$/', $msg) ? iconv('UTF-16BE', 'UTF-8', hex2bin($msg)) : null;
    }

    // Checks the login, sender, numbers, message and credit in that order; on success takes the
    // credit, writes one outbox line a message and returns how many were sent.
    private function send($user, $pwd, $sender, $msgType, $messages, $msgCount, $schedule, $GMT, $time)
    {
        $state = load_state();
        if (!valid_login($state, $user, $pwd)) {
            return '1702';
        }
        if (!in_array($sender, $this->senders($state), true) && !preg_match('/^\+?[0-9]{8,16}$/', $sender)) {
            return '1707';
        }
        $messages = array_values(array_filter($messages, function ($m) {
            return preg_match('/^\+?[0-9]{8,15}$/', $m[0]);
        }));
        if (count($messages) == 0) {
            return '1706';
        }
        foreach ($messages as $m) {
            if ($m[1] === null || trim($m[1]) === '') {
                return '1705';
            }
        }
        $cost = count($messages) * max(1, (int)$msgCount);
        if ($state['credit'] < $cost) {
            return '1025';
        }
        $state['credit'] -= $cost;
        save_state($state);
        $when = $schedule == '1' ? "GMT $GMT $time" : 'now';
        $out = fopen(state_dir() . '/outbox.txt', 'a');
        foreach ($messages as $m) {
            $row = [$m[0], $sender, $msgType, max(1, (int)$msgCount), $when, $m[2], $m[1]];
            fwrite($out, implode("\t", str_replace(["\r", "\n", "\t"], ['\r', '\n', '\t'], $row)) . "\n");
        }
        fclose($out);
        return count($messages);
    }
}

$server = new SoapServer(null, ['uri' => 'urn:RSmsPlus_desktop', 'encoding' => 'UTF-8']);
$server->setClass('RSmsPlusStub');
$server->handle();
