#!/usr/bin/env python3
# Stands in for a CSA shogi server (the CSA server protocol with shogi-server's x1 mode) for
# SelviTor's server window. It listens on 127.0.0.1 and answers from what its clients sent:
#   LOGIN name password [x1] / LOGOUT      a name keeps the password it first logged in with
#   %%WHO  %%LIST  %%SHOW id  %%MONITORON id  %%MONITOROFF id  %%WATCHERS id
#   %%CHAT text  %%PRIVATECHAT name text  %%GAMECHAT id text
#   %%CHALLENGE name  %%ACCEPT name  %%DECLINE name   the challenger plays sente
#   AGREE / REJECT after the game summary, then moves (+7776FU) and %TORYO
# A move is relayed with its time (",T<seconds>") to both players and the game's monitors;
# only the turn order is checked. A resignation, a logout or a lost client ends the game.
# Usage: shogi-server.py [--port 4081] [--total 600] [--byoyomi 10]   (--port 0: any free port)
import argparse, re, socket, socketserver, threading, time

MOVE = re.compile(r'^([+-])\d{4}[A-Z]{2}')
lock = threading.RLock()
players = {}      # name -> Client, the logged-in players
passwords = {}    # name -> the password it first logged in with
games = {}        # game id -> Game
challenges = set()  # (challenger, challenged)
options = None


class Game:
    def __init__(self, sente, gote):
        self.id = '%s+%s+%s' % (sente.name, gote.name, time.strftime('%Y%m%d%H%M%S'))
        self.players = {'+': sente, '-': gote}
        self.agreed, self.monitors, self.record = set(), [], []
        self.started, self.turn, self.last = False, '+', 0.0

    def lines(self):
        return ['V2', 'N+' + self.players['+'].name, 'N-' + self.players['-'].name, 'PI', '+'] + self.record

    def side(self, client):
        return '+' if self.players['+'] is client else '-'

    def tell_all(self, line):
        for p in self.players.values():
            p.send(line)
        for m in self.monitors:
            m.send('##[MONITOR][%s] %s' % (self.id, line))

    # the game ends with these lines to each player (sente, gote) and to the monitors
    def end(self, sente, gote, monitor):
        games.pop(self.id, None)
        for p, lines in ((self.players['+'], sente), (self.players['-'], gote)):
            for line in lines:
                p.send(line)
            p.game = None
        for m in self.monitors:
            for line in monitor:
                m.send('##[MONITOR][%s] %s' % (self.id, line))


class Client(socketserver.StreamRequestHandler):
    def setup(self):
        super().setup()
        self.name, self.x1, self.game = None, False, None

    def send(self, line):
        try:
            self.wfile.write((line + '\n').encode('utf-8'))
        except OSError:
            pass

    def handle(self):
        for raw in self.rfile:
            line = raw.decode('utf-8', 'replace').rstrip('\r\n')
            with lock:
                if not self.command(line):
                    return

    def finish(self):
        with lock:
            self.leave()
        super().finish()

    # the player leaves: its game is lost, its challenges and monitors go
    def leave(self):
        if self.game:
            won = ['#ABNORMAL', '#WIN']
            self.game.end([] if self.game.side(self) == '+' else won, won if self.game.side(self) == '+' else [], ['#ABNORMAL'])
        for game in games.values():
            if self in game.monitors:
                game.monitors.remove(self)
        for c in [c for c in challenges if self.name in c]:
            challenges.discard(c)
        if self.name and players.get(self.name) is self:
            del players[self.name]
        self.name = None

    def status(self):
        if not self.game:
            return 'connected'
        return 'game' if self.game.started else 'agree_waiting'

    # one line of the client; False ends the connection
    def command(self, line):
        words = line.split(' ')
        if self.name is None:
            if words[0] == 'LOGIN' and len(words) >= 3:
                name, password = words[1], words[2]
                if not name or name in players or passwords.get(name, password) != password:
                    self.send('LOGIN:incorrect')
                    return True
                passwords[name], players[name] = password, self
                self.name, self.x1 = name, len(words) > 3 and words[3] == 'x1'
                self.send('LOGIN:%s OK' % name)
                if self.x1:
                    self.send('##[LOGIN] +OK x1')
            return True
        if line == 'LOGOUT':
            self.leave()
            self.send('LOGOUT:completed')
            return False
        if line.startswith('%%') and self.x1:
            self.x1_command(words[0][2:], words[1:], line.split(' ', 1)[1] if ' ' in line else '')
        elif self.game:
            self.game_command(line)
        return True

    def x1_command(self, cmd, args, text):
        arg = args[0] if args else ''
        game = games.get(arg)
        if cmd == 'WHO':
            for name in sorted(players):
                self.send('##[WHO] %s %s' % (name, players[name].status()))
            self.send('##[WHO] +OK')
        elif cmd == 'LIST':
            for gid in sorted(games):
                self.send('##[LIST] ' + gid)
            self.send('##[LIST] +OK')
        elif cmd == 'CHAT':
            for p in players.values():
                if p.x1:
                    p.send('##[CHAT][%s] %s' % (self.name, text))
        elif cmd == 'PRIVATECHAT' and arg in players:
            players[arg].send('##[PRIVATECHAT][%s] %s' % (self.name, text.split(' ', 1)[1] if ' ' in text else ''))
        elif cmd == 'GAMECHAT' and game:
            message = text.split(' ', 1)[1] if ' ' in text else ''
            for p in list(game.players.values()) + game.monitors:
                p.send('##[GAMECHAT][%s][%s] %s' % (game.id, self.name, message))
        elif cmd in ('SHOW', 'MONITORON') and game:
            head = '##[SHOW][%s] ' if cmd == 'SHOW' else '##[MONITOR][%s] '
            for line in game.lines():
                self.send(head % game.id + line)
            if cmd == 'SHOW':
                self.send('##[SHOW] +OK')
            else:
                self.send('##[MONITOR][%s] +OK' % game.id)
                if self not in game.monitors:
                    game.monitors.append(self)
        elif cmd == 'MONITOROFF' and game:
            if self in game.monitors:
                game.monitors.remove(self)
            self.send('##[MONITOROFF][%s] +OK' % game.id)
        elif cmd == 'WATCHERS' and game:
            for m in game.monitors:
                self.send('##[WATCHERS][%s] %s' % (game.id, m.name))
            self.send('##[WATCHERS] +OK')
        elif cmd == 'CHALLENGE' and arg in players and arg != self.name and not self.game and not players[arg].game:
            challenges.add((self.name, arg))
            players[arg].send('##[CHALLENGE][%s]' % self.name)
            self.send('##[CHALLENGE] +OK ' + arg)
        elif cmd == 'DECLINE' and (arg, self.name) in challenges:
            challenges.discard((arg, self.name))
            players[arg].send('##[DECLINE][%s]' % self.name)
        elif cmd == 'ACCEPT' and (arg, self.name) in challenges and not self.game and not players[arg].game:
            challenges.discard((arg, self.name))
            game = Game(players[arg], self)
            games[game.id] = game
            for side, p in game.players.items():
                p.game = game
                p.summary(game, side)
        else:
            self.send('##[ERROR] %s: not possible' % (cmd + (' ' + arg if arg else '')))

    def summary(self, game, side):
        for line in ['BEGIN Game_Summary', 'Protocol_Version:1.2', 'Protocol_Mode:Server', 'Format:Shogi 1.0',
                     'Game_ID:' + game.id, 'Name+:' + game.players['+'].name, 'Name-:' + game.players['-'].name,
                     'Your_Turn:' + side, 'To_Move:+', 'BEGIN Time', 'Time_Unit:1sec',
                     'Total_Time:%d' % options.total, 'Byoyomi:%d' % options.byoyomi, 'END Time',
                     'BEGIN Position', 'PI', '+'] + game.record + ['END Position', 'END Game_Summary']:
            self.send(line)

    def game_command(self, line):
        game = self.game
        if not game.started:
            if line.startswith('AGREE'):
                game.agreed.add(self)
                if len(game.agreed) == 2:
                    game.started, game.last = True, time.time()
                    for p in game.players.values():
                        p.send('START:' + game.id)
            elif line.startswith('REJECT'):
                reject = ['REJECT:%s by %s' % (game.id, self.name)]
                game.end(reject, reject, [])
            return
        side = game.side(self)
        if side != game.turn or MOVE.match(line) and line[0] != side:
            if MOVE.match(line) or line == '%TORYO':
                self.send('##[ERROR] not your turn')
            return
        seconds = int(time.time() - game.last)
        if line == '%TORYO':
            ended = ['%%TORYO,T%d' % seconds, '#RESIGN']
            lose, win = ended + ['#LOSE'], ended + ['#WIN']
            game.end(lose if side == '+' else win, win if side == '+' else lose, ended)
        elif MOVE.match(line):
            move = '%s,T%d' % (line[:7], seconds)
            game.record.append(move)
            game.turn, game.last = '-' if side == '+' else '+', time.time()
            game.tell_all(move)


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True


def main():
    global options
    parser = argparse.ArgumentParser(description='a stand-in CSA shogi server on 127.0.0.1')
    parser.add_argument('--port', type=int, default=4081)
    parser.add_argument('--total', type=int, default=600, help='time per player (s), told in the game summary')
    parser.add_argument('--byoyomi', type=int, default=10, help='byoyomi (s), told in the game summary')
    options = parser.parse_args()
    with Server(('127.0.0.1', options.port), Client) as server:
        print('listening on 127.0.0.1:%d' % server.server_address[1], flush=True)
        try:
            server.serve_forever()
        except KeyboardInterrupt:
            pass


if __name__ == '__main__':
    main()
